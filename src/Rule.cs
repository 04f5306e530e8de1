public static class Rule {
	
	/// <summary>
	/// The top rival's lead per lap as a fraction of the course length: the lead that a machine at
	/// the race speed makes up on a rival at the auto speed by the finish.
	/// </summary>
	public static float rivalAdvance () {
		return 1f - Param.SPD_AUTO / Param.SPD_RACE;
	}
	
	/// <summary>
	/// The chosen machine's acceleration between the slowest (0) and the fastest (1).
	/// </summary>
	public static float machineBasis () {
		float min = Param.machine_accel[0], max = Param.machine_accel[0];
		foreach (float a in Param.machine_accel) {
			if (a < min) min = a;
			if (a > max) max = a;
		}
		return (Param.machine_accel[State.MachineNum] - min) / (max - min);
	}
}
