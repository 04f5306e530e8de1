using UnityEngine;

/// <summary>
/// A place on the course: segment Index, Fraction along it, Depth across it (-1..1 edge to edge)
/// and Height above the surface. Every Set wraps the index into the course's segments.
/// </summary>
public class TrackPoint {
	public int Index;
	public float Fraction;
	public float Depth;
	public float Height;
	
	static int limit = 1;
	
	public static void SetLimit (int n) {
		limit = n;
	}
	
	public static TrackPoint Set (float pos, float depth, float height) {
		return Set(Mathf.Floor(pos), pos - Mathf.Floor(pos), depth, height);
	}
	
	/// <summary>
	/// The fraction is kept as given, with no carry into the next segment.
	/// </summary>
	public static TrackPoint Set (float index, float fraction, float depth, float height) {
		TrackPoint r = new TrackPoint();
		r.Index = (Mathf.FloorToInt(index) % limit + limit) % limit;
		r.Fraction = fraction;
		r.Depth = depth;
		r.Height = height;
		return r;
	}
}
