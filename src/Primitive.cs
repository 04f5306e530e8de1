using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Builds a mesh of its own, three vertices a triangle in the order given.
/// </summary>
public class Primitive : MonoBehaviour {
	
	List<Vector3> vertices = new List<Vector3>();
	List<Vector3> normals = new List<Vector3>();
	List<Vector2> uv = new List<Vector2>();
	Mesh mesh;
	
	public void Clear () {
		vertices.Clear();
		normals.Clear();
		uv.Clear();
		mesh = new Mesh();
	}
	
	public void AddVertex (Vec3 pos, Vec3 normal, float u, float v) {
		vertices.Add(new Vector3(pos.x, pos.y, pos.z));
		normals.Add(new Vector3(normal.x, normal.y, normal.z));
		uv.Add(new Vector2(u, v));
	}
	
	// Normals are kept as given: the caps need theirs.
	public void Optimize () {
		int[] triangles = new int[vertices.Count];
		for (int i=0;i<triangles.Length;i++) triangles[i] = i;
		mesh.vertices = vertices.ToArray();
		mesh.normals = normals.ToArray();
		mesh.uv = uv.ToArray();
		mesh.triangles = triangles;
		GetComponent<MeshFilter>().mesh = mesh;
	}
}
