/// <summary>
/// Holds a point and a facing sign; Set builds one, and Reverse returns a new mirrored copy.
/// </summary>
public class Cdat {
	public const float RIGHT = 1;
	public const float LEFT = -1;
	public float x;
	public float y;
	public float dir;
	
	public Cdat () {
	}
	
	public static Cdat Set (float xk, float yk, float dirk) {
		Cdat b = new Cdat();
		b.x = xk;
		b.y = yk;
		b.dir = dirk;
		return b;
	}
	
	/// <summary>
	/// Negates x and dir but keeps y, so (3, 5, RIGHT) becomes (-3, 5, LEFT).
	/// </summary>
	public Cdat Reverse () {
		Cdat b = new Cdat();
		b.x = - x;
		b.y = y;
		b.dir = - dir;
		return b;
	}
}
