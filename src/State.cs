public static class State {
	public static int ScreenWidth;
	public static int ScreenHeight;
	public static int Title;
	public static int Mode;
	public static int DensityLev;
	public static int MachineNum;
	public static int StageNum;
	public static int CourseNum;
	
	// The screen size is kept: the logo sets it before the menu resets the rest.
	public static void Reset () {
		Title = 0;
		Mode = 0;
		DensityLev = 0;
		MachineNum = 0;
		StageNum = 0;
		CourseNum = 0;
	}
}
