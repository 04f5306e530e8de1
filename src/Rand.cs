public static class Rand {
	static System.Random random = new System.Random(0);
	
	// One fixed sequence, so a course comes out the same on every build.
	public static void Reset () {
		random = new System.Random(0);
	}
	
	public static void Randomize () {
		random = new System.Random();
	}
	
	public static float NextFloat () {
		return random.NextSingle();
	}
	
	public static int NextInt () {
		return random.Next();
	}
}
