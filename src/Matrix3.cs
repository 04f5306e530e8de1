public struct Matrix3 {
	public Vec3 ColumnX;
	public Vec3 ColumnY;
	public Vec3 ColumnZ;
	
	/// <summary>
	/// Local to world: v.x*ColumnX + v.y*ColumnY + v.z*ColumnZ.
	/// </summary>
	public Vec3 Trans (Vec3 v) {
		return ColumnX*v.x + ColumnY*v.y + ColumnZ*v.z;
	}
	
	/// <summary>
	/// World to local, by the transpose.
	/// </summary>
	public Vec3 TransRev (Vec3 v) {
		return Vec3.Set(Dot(v, ColumnX), Dot(v, ColumnY), Dot(v, ColumnZ));
	}
	
	/// <summary>
	/// Applies a, then b: Multi(a, b).Trans(v) = b.Trans(a.Trans(v)).
	/// </summary>
	public static Matrix3 Multi (Matrix3 a, Matrix3 b) {
		Matrix3 m;
		m.ColumnX = b.Trans(a.ColumnX);
		m.ColumnY = b.Trans(a.ColumnY);
		m.ColumnZ = b.Trans(a.ColumnZ);
		return m;
	}
	
	public static Matrix3 Unit () {
		return Make(Vec3.Set(1, 0, 0), Vec3.Set(0, 1, 0), Vec3.Set(0, 0, 1));
	}
	
	// Takes +Y toward +X.
	public static Matrix3 RotateZ (float t) {
		float c = (float)System.Math.Cos(t), s = (float)System.Math.Sin(t);
		return Make(Vec3.Set(c, -s, 0), Vec3.Set(s, c, 0), Vec3.Set(0, 0, 1));
	}
	
	// Takes +Z toward +Y.
	public static Matrix3 RotateX (float t) {
		float c = (float)System.Math.Cos(t), s = (float)System.Math.Sin(t);
		return Make(Vec3.Set(1, 0, 0), Vec3.Set(0, c, -s), Vec3.Set(0, s, c));
	}
	
	// Takes +X toward +Z.
	public static Matrix3 RotateY (float t) {
		float c = (float)System.Math.Cos(t), s = (float)System.Math.Sin(t);
		return Make(Vec3.Set(c, 0, s), Vec3.Set(0, 1, 0), Vec3.Set(-s, 0, c));
	}
	
	static Matrix3 Make (Vec3 x, Vec3 y, Vec3 z) {
		Matrix3 m;
		m.ColumnX = x;
		m.ColumnY = y;
		m.ColumnZ = z;
		return m;
	}
	
	static float Dot (Vec3 a, Vec3 b) {
		return a.x*b.x + a.y*b.y + a.z*b.z;
	}
}
