/// <summary>
/// The two ends of a guard strip: offsets x, y, texture u and road edge dir of each.
/// </summary>
public class Wdat {
	public float x1;
	public float y1;
	public float tx1;
	public float dir1;
	public float x2;
	public float y2;
	public float tx2;
	public float dir2;
	
	public static Wdat Set (float x1k, float y1k, float tx1k, float dir1k, float x2k, float y2k, float tx2k, float dir2k) {
		Wdat w = new Wdat();
		w.x1 = x1k;
		w.y1 = y1k;
		w.tx1 = tx1k;
		w.dir1 = dir1k;
		w.x2 = x2k;
		w.y2 = y2k;
		w.tx2 = tx2k;
		w.dir2 = dir2k;
		return w;
	}
	
	/// <summary>
	/// Mirrored to the other side with its ends swapped, so the face still points the same way.
	/// </summary>
	public Wdat Reverse () {
		return Set(-x2, y2, tx2, -dir2, -x1, y1, tx1, -dir1);
	}
}
