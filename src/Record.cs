using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// The save file record.txt in Application.persistentDataPath: one line a value group, tag first,
/// then the mode, title and density it belongs to (M T D), then its values, e.g.
/// "resolution 1", "density T N", "result M T D" + 35 values (stage by stage, five courses each),
/// "progress M T D P", "course M T D" + 7 values, "machine M T D" + 10 values (1 = available),
/// "stage M T D" + 7 values.
/// </summary>
public static class Record {
	
	public static class RESOLUTION_CASE {
		public const int RESOLUTION_75 = 0;
		public const int RESOLUTION_100 = 1;
		public const int RESOLUTION_50 = 2;
	}
	
	static Dictionary<string, int[]> data = Defaults();
	
	static string FilePath () {
		return Path.Combine(Application.persistentDataPath, "record.txt");
	}
	
	// Machine 0 and stage 0 are available from the start, and one density per title.
	static Dictionary<string, int[]> Defaults () {
		Dictionary<string, int[]> d = new Dictionary<string, int[]>();
		d["resolution"] = new int[1];
		for (int t=0;t<3;t++) d["density "+t] = new int[] {1};
		for (int m=0;m<3;m++) for (int t=0;t<3;t++) for (int l=0;l<3;l++) {
			string key = " "+m+" "+t+" "+l;
			d["result"+key] = new int[35];
			d["progress"+key] = new int[1];
			d["course"+key] = new int[7];
			d["machine"+key] = new int[10];
			d["machine"+key][0] = 1;
			d["stage"+key] = new int[7];
			d["stage"+key][0] = 1;
		}
		return d;
	}
	
	public static void Load () {
		data = Defaults();
		if (!File.Exists(FilePath())) return;
		foreach (string line in File.ReadAllLines(FilePath())) {
			string[] w = line.Split(' ', System.StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0) continue;
			// The tag is followed by its indexes: none for resolution, the title for density, M T D
			// for the rest.
			int n = w[0] == "resolution" ? 1 : w[0] == "density" ? 2 : 4;
			if (w.Length < n) continue;
			int[] v;
			if (!data.TryGetValue(string.Join(" ", w, 0, n), out v)) continue;
			for (int i=0;i<v.Length && n+i<w.Length;i++) v[i] = int.Parse(w[n+i]);
		}
	}
	
	public static void Save () {
		List<string> lines = new List<string>();
		foreach (KeyValuePair<string, int[]> e in data) lines.Add(e.Key+" "+string.Join(" ", e.Value));
		File.WriteAllLines(FilePath(), lines);
	}
	
	// The values of one group, by its tag and M T D.
	static int[] Values (string tag, int mode, int title, int density) {
		return data[tag+" "+mode+" "+title+" "+density];
	}
	
	public static int Resolution () {
		return data["resolution"][0];
	}
	
	public static void Resolution (int r) {
		data["resolution"][0] = r;
	}
	
	public static int AvailableDensity (int title) {
		return data["density "+title][0];
	}
	
	public static int[,] Result (int mode, int title, int density) {
		int[] v = Values("result", mode, title, density);
		int[,] r = new int[7,5];
		for (int i=0;i<35;i++) r[i/5, i%5] = v[i];
		return r;
	}
	
	public static int Progress (int mode, int title, int density) {
		return Values("progress", mode, title, density)[0];
	}
	
	public static int[] ProgressCourse (int mode, int title, int density) {
		return (int[])Values("course", mode, title, density).Clone();
	}
	
	public static bool[] AvailableMachine (int mode, int title, int density) {
		return System.Array.ConvertAll(Values("machine", mode, title, density), v => v == 1);
	}
	
	public static bool[] AvailableStage (int mode, int title, int density) {
		return System.Array.ConvertAll(Values("stage", mode, title, density), v => v == 1);
	}
}
