/// <summary>
/// A plain three-float value type for the course math, with component-wise arithmetic, a cross
/// product and in-place normalising.
/// </summary>
public struct Vec3 {
	public float x;
	public float y;
	public float z;
	
	public static Vec3 Set (float xk, float yk, float zk) {
		Vec3 v;
		v.x = xk;
		v.y = yk;
		v.z = zk;
		return v;
	}
	
	public static Vec3 Zero () {
		return Set(0, 0, 0);
	}
	
	/// <summary>
	/// Standard cross product: Cross((1,0,0), (0,1,0)) gives (0,0,1).
	/// </summary>
	public static Vec3 Cross (Vec3 a, Vec3 b) {
		return Set(a.y*b.z - a.z*b.y, a.z*b.x - a.x*b.z, a.x*b.y - a.y*b.x);
	}
	
	public float Length () {
		return (float)System.Math.Sqrt(x*x + y*y + z*z);
	}
	
	/// <summary>
	/// Divides each component by the length in place; a zero vector gives NaN components, and
	/// called on a copy it leaves the original unchanged.
	/// </summary>
	public void Normalize () {
		float l = Length();
		x /= l;
		y /= l;
		z /= l;
	}
	
	public static Vec3 operator + (Vec3 a, Vec3 b) { return Set(a.x+b.x, a.y+b.y, a.z+b.z); }
	public static Vec3 operator - (Vec3 a, Vec3 b) { return Set(a.x-b.x, a.y-b.y, a.z-b.z); }
	// Per component, as ScaleVector scales each axis by its own factor.
	public static Vec3 operator * (Vec3 a, Vec3 b) { return Set(a.x*b.x, a.y*b.y, a.z*b.z); }
	public static Vec3 operator * (Vec3 a, float f) { return Set(a.x*f, a.y*f, a.z*f); }
	public static Vec3 operator * (float f, Vec3 a) { return a*f; }
	public static Vec3 operator / (Vec3 a, float f) { return Set(a.x/f, a.y/f, a.z/f); }
}
