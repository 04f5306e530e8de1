/*
 * Runs the title and selection menus: it builds rotating rings of machine and stage models,
 * animates them and the camera in Proc, and draws the screens and buttons in OnGUI. Button
 * handlers in OnGUI only set mModeNext and shared State fields. Proc applies a pending mode change
 * at the start of its next call, choosing a camera offset from the old and new modes.
 * updateAvailable reads the saved unlocks and results for the chosen mode and density, and must
 * run before the Machine, Stage and Course screens read them. Choosing a course or EXIT starts a
 * short countdown before the scene loads or the application quits.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;

public class MenuController : Process {
	
	public Camera cameraInst;	public Light lightInst;
	
	public GameObject grid;
	
	public GameObject[] MeshMachine;
	public GameObject[] MeshMachineShadow;
	public GameObject[] MeshStage;
	public GameObject MeshStageShadow;
	
	public SoundPlayer mSoundPlayer;
	public AudioClip soundMusic;
	public AudioClip soundSelect;
	public AudioClip soundDecide;
	public AudioClip soundCancel;
	public AudioClip soundCannot;
	int sMusic, sSelect, sDecide, sCancel, sCannot;
	
	
	/// <summary>
	/// Sized for the 10 machine entries in Param and the 7 stage names; Start fills every slot, and
	/// Proc assumes none is null.
	/// </summary>
	GameObject[] machine = new GameObject[10];	GameObject[] stage = new GameObject[7];
	
	bool[] availableMachine = new bool[10];	bool[] availableStage = new bool[7];
	
	/// <summary>
	/// Indexed by Record.Resolution(); the order matches the scale factors in the GRAPHIC handler:
	/// index 0 is 3/4, 1 is full and 2 is half.
	/// </summary>
	string[] strResolution = {"MEDIUM", "HIGH", "LOW"};
	
	
	
	enum Mode { Title, TitleDensity, TitleOption, Machine, Stage, Course}	Mode mMode;
	
	/// <summary>
	/// Screen handlers write only this field, and Proc copies it into mMode, so camera resets for a
	/// transition happen in one place.
	/// </summary>
	Mode mModeNext;
	
	
	
	/// <summary>
	/// rotmachine and rotstage hold the ring angles in degrees, eased toward the selected entry;
	/// cameraHeight is an extra camera height that decays each Proc call.
	/// </summary>
	int	MainClock;	int machinenum, stagenum;	float rotmachine, rotstage;
		float cameraHeight;	float rotateTime, rotateOffset;
	
	/// <summary>
	/// Null until updateAvailable runs; the Stage and Course screens index them with stagenum.
	/// </summary>
	int[,] result;	int stageProgress;	int[] courseProgress;
	
	/// <summary>
	/// Capped at 3 in Start; a value of 1 skips the density screen after RACING and makes the
	/// Machine screen enforce availableMachine.
	/// </summary>
	int availableDensity;
	
	
	
	/// <summary>
	/// exit_next left null means quit; otherwise it names the scene to load once exit_time passes
	/// 100.
	/// </summary>
	bool exit_flag;	int exit_time;	string exit_next;
	
	
	
	void Start() {
		
		mSoundPlayer.Initialize();
		sMusic = mSoundPlayer.RegistSound(soundMusic);
		sSelect = mSoundPlayer.RegistSound(soundSelect);
		sDecide = mSoundPlayer.RegistSound(soundDecide);
		sCancel = mSoundPlayer.RegistSound(soundCancel);
		sCannot = mSoundPlayer.RegistSound(soundCannot);
		
		// Assumes MeshMachine and MeshMachineShadow hold at least as many entries as
		// Param.machine_accel (10), matching the machine array.
		for(int i=0;i<Param.machine_accel.Length;i++) {
			machine[i] = Instantiate(MeshMachine[i]);
			GameObject sha = Instantiate(MeshMachineShadow[i]);
			// Each shadow is parented to its model so it follows it, offset slightly along the
			// model's local Z.
			sha.transform.parent = machine[i].transform;
			sha.transform.localPosition = new Vector3(0, 0, -0.05f);
		}
		
		for(int i=0;i<7;i++) {
			stage[i] = Instantiate(MeshStage[i]);
			GameObject sha = Instantiate(MeshStageShadow);
			sha.transform.parent = stage[i].transform;
			sha.transform.localPosition = new Vector3(0, 0, 0.15f);
		}
		
		SetupEnvironment();
		
		
		
		// Seeding comes first so the rotateOffset draw below differs between runs.
		Rand.Randomize();
		
		mMode = Mode.Title;
		mModeNext = Mode.Title;
		
		MainClock = 0;
		machinenum = 0;	stagenum = 0;	rotmachine = 0f;	rotstage = 0f;
		cameraHeight = 10;
		// Starts the title ring at one of ten angles on an 18 degree phase; a draw of 13 gives
		// 36*3+18 = 126.
		rotateTime = 0;	rotateOffset = 36*(Rand.NextInt()%10)+18;
		
		// The saved record must be loaded before AvailableDensity is queried for title 0.
		Record.Load();
		State.Reset();
		State.Title = 0;
		availableDensity = Record.AvailableDensity(State.Title);
		if (availableDensity > 3) availableDensity=3;
		
	}
	
	
	void SetupEnvironment() {
		
		Color color_main = new Color(1f, 0.75f, 0.5f);
		Color color_back = new Color(0, 0.6f, 0.6f);
		// Pushes each channel away from white by a factor of 1.25: (1, 0.75, 0.5) becomes (1,
		// 0.6875, 0.375).
		color_main = new Color(1f - ((1f-color_main.r)*1.25f), 1f - ((1f-color_main.g)*1.25f), 1f - ((1f-color_main.b)*1.25f));
		color_back = new Color(color_back.r*0.75f, color_back.g*0.75f, color_back.b*0.75f);
		
		lightInst.color = color_main;
		cameraInst.backgroundColor = color_back;
		cameraInst.nearClipPlane = 0.5f;
		cameraInst.farClipPlane = 100f;
		
		RenderSettings.fog = true;
		RenderSettings.fogStartDistance = 2;
		RenderSettings.fogEndDistance = 16;
		// Fog uses the background color, so distant models fade into the backdrop.
		RenderSettings.fogColor = color_back;
		
	}
	
	
	protected override void Proc() {
		
		// One time unit equals 100 calls of Proc.
		float time = MainClock * 0.01f;
		
		
		// Music is started only on the very first call.
		if (MainClock == 0)	mSoundPlayer.Play(sMusic, true);
		
		
		if (mMode != mModeNext) {
			
			// Entering Machine from the title screens starts the camera 5 units higher and
			// restarts the spin. Returning from Stage sets no offset, so the camera does not drop
			// again.
			if (mModeNext == Mode.Machine) {
				if (mMode != Mode.Stage) {
					cameraHeight=5f;	rotateTime=0;
				}
				else {
					cameraHeight=0f;
				}
			}
			if (mModeNext == Mode.Stage && mMode == Mode.Machine) {
				cameraHeight=5f;	rotateTime=0;
			}
			mMode = mModeNext;
		}
		
		// The title screens use closer, tighter fog (0 to 8) than the selection screens (2 to 16).
		bool isTitle = (mMode == Mode.Title || mMode == Mode.TitleDensity || mMode == Mode.TitleOption);
		if (isTitle) {
			RenderSettings.fogStartDistance = 0;	RenderSettings.fogEndDistance = 8;
		}
		else {
			RenderSettings.fogStartDistance = 2;	RenderSettings.fogEndDistance = 16;
		}
		
		switch (mMode) {
		case Mode.Title:	case Mode.TitleDensity:	case Mode.TitleOption:
			for(int i=0;i<machine.Length;i++) {
				// Integer division spaces the ten models 36 degrees apart (i=1 gives -36), and the
				// whole ring turns 2.2 degrees per time unit.
				float tmp = -360*i/machine.Length + 2.2f*time + rotateOffset;
				// Places each model on a circle of radius 2.8 in the XZ plane; the second rotation
				// below tilts it 90 degrees about X.
				machine[i].transform.position = new Vector3(2.8f*Mathf.Sin(Mathf.PI*tmp/180f), 0, -2.8f*Mathf.Cos(Mathf.PI*tmp/180f));
				machine[i].transform.rotation = Quaternion.AngleAxis(180f - tmp, Vector3.up);
				machine[i].transform.rotation *= Quaternion.AngleAxis(90f, Vector3.right);
			}
			
			cameraInst.transform.position = new Vector3(0f, 0.95f, -4.8f);
			cameraInst.transform.LookAt(new Vector3(-1.2f, -0.35f, 0f));
			
			break;
		case Mode.Machine:
			// Integer math is exact for 10 machines: machinenum 3 gives -1080/10 = -108 degrees.
			float tmp1 = -360*machinenum/machine.Length;
			// The wrap keeps the eased angle within 180 degrees of the target, so the ring turns
			// the short way. Going from 9 to 0 moves rotmachine from -324 to 36, and it then eases
			// down to 0.
			if (rotmachine-tmp1 > 180f)		rotmachine -= 360;
			if (rotmachine-tmp1 < -180f)	rotmachine += 360;
			// Closes 10 percent of the gap per call: from 0 toward a target of -36, rotmachine
			// becomes -3.6.
			rotmachine = (rotmachine-tmp1) *0.9f +tmp1;
			for(int i=0;i<machine.Length;i++) {
				float tmp = rotmachine + 360*i/machine.Length;
				machine[i].transform.position = new Vector3(4f*Mathf.Sin(Mathf.PI*tmp/180f), 0, -4f*Mathf.Cos(Mathf.PI*tmp/180f));
				// The 10*rotateTime term spins each model about its own vertical axis. rotateTime
				// grows 0.01 per call, so the spin is 0.1 degree per call.
				machine[i].transform.rotation = Quaternion.AngleAxis(180f - 360*i/machine.Length - rotmachine + 10*rotateTime, Vector3.up);
				machine[i].transform.rotation *= Quaternion.AngleAxis(90f, Vector3.right);
			}
			
			// A slow sine bob of 0.2 units rides on cameraHeight, which decays toward zero; from 5
			// it falls to about 3.35 after 100 calls.
			cameraInst.transform.position = new Vector3(0, 1.2f + 0.2f*Mathf.Sin(0.1f*time) + cameraHeight, -7);
			cameraInst.transform.LookAt(new Vector3(0, 0.4f, -4));
			
			break;
		case Mode.Stage: case Mode.Course:
			// Same easing as the machine ring, with float division because 360 is not a multiple
			// of 7.
			float tmp2 = -360*stagenum/7f;
			if (rotstage-tmp2 > 180f)	rotstage -= 360;
			if (rotstage-tmp2 < -180f)	rotstage += 360;
			rotstage = (rotstage-tmp2) *0.9f +tmp2;
			for(int i=0;i<stage.Length;i++) {
				float tmp = rotstage + 360*i/7f;
				stage[i].transform.position = new Vector3(2.8f*Mathf.Sin(Mathf.PI*tmp/180f), 0.2f, -2.8f*Mathf.Cos(Mathf.PI*tmp/180f));
				stage[i].transform.rotation = Quaternion.AngleAxis(180f - 360*i/7f - rotstage + 10*rotateTime, Vector3.up);
				stage[i].transform.rotation *= Quaternion.AngleAxis(90f, Vector3.right);
			}
			
			cameraInst.transform.position = new Vector3(0, 1.2f + 0.2f*Mathf.Sin(0.1f*time) + cameraHeight + 0.05f, -5.8f);
			cameraInst.transform.LookAt(new Vector3(0, 0.8f-.35f, -2.8f));
			
			break;
		}
		
		
		if (isTitle) {
			grid.transform.rotation = Quaternion.AngleAxis(4.5f*time, Vector3.up);
		}
		else {
			grid.transform.rotation = Quaternion.AngleAxis(-3f*time, Vector3.up);
		}
		
		
		// Visibility is set on every call, so only the ring for the current mode is shown.
		for(int i=0;i<machine.Length;i++)	machine[i].SetActive(mMode == Mode.Title || mMode == Mode.TitleDensity || mMode == Mode.TitleOption || mMode==Mode.Machine);
		
		for(int i=0;i<stage.Length;i++)		stage[i].SetActive(mMode == Mode.Stage || mMode == Mode.Course);
		
		
		// Decays the camera offset, advances the spin and counts calls; MainClock drives time
		// above.
		cameraHeight *= 0.996f;	rotateTime+=0.01f;	MainClock++;
		
	}
	
	
	void OnGUI() {
		
		// Once exit_flag is set, only the loading text is drawn and no buttons can fire. OnGUI can
		// run several times per frame, so exit_time counts GUI calls, not frames.
		if (exit_flag) {
			Ui.Txt(1, 0.92f, 0.08f, "LOADING", Ui.TxtPos.Right);
			
			if (exit_time>100) {
				if (exit_next == null) {
					Application.Quit();
				}
				else {
					Application.LoadLevel(exit_next);
				}
			}
			exit_time++;
			return;
		}
		
		
		switch (mMode) {
		case Mode.Title:
			Ui.Txt(0.5f, 0.15f, 0.15f, "ACE SPEEDER 3", Ui.TxtPos.Center);
			
			if (Ui.Btn(0.3f, 0.45f, 0.4f, 0.1f, "RACING")) {
				mSoundPlayer.PlayRewind(sDecide);
				State.Mode = 0;	State.DensityLev=0;
				// With only one density unlocked, RACING goes straight to machine selection at
				// density level 0.
				if (availableDensity==1) mModeNext = Mode.Machine;
				else mModeNext = Mode.TitleDensity;
				// Loads the results and unlocks for the chosen mode and density, and resets the
				// selection to the first machine and stage.
				updateAvailable();
			}
			if (Ui.Btn(0.3f, 0.55f, 0.4f, 0.1f, "TIME CHALLENGE")) {
				mSoundPlayer.PlayRewind(sDecide);
				State.Mode = 1;	State.DensityLev=0;
				mModeNext = Mode.Machine;
				updateAvailable();
			}
			if (Ui.Btn(0.3f, 0.65f, 0.4f, 0.1f, "KEEP SHIELD")) {
				mSoundPlayer.PlayRewind(sDecide);
				State.Mode = 2;	State.DensityLev=0;
				mModeNext = Mode.Machine;
				updateAvailable();
			}
			if (Ui.Btn(0.3f, 0.75f, 0.4f, 0.1f, "INFOMATION")) {
				mSoundPlayer.PlayRewind(sDecide);
				mModeNext = Mode.TitleOption;
			}
			if (Ui.Btn(0.8f, 0.9f, 0.2f, 0.1f, "EXIT")) {
				mSoundPlayer.PlayRewind(sDecide);
				exit_flag = true;
			}
			
			break;
			
			
		case Mode.TitleDensity:
			Ui.Txt(0.5f, 0.15f, 0.15f, "ACE SPEEDER 3", Ui.TxtPos.Center);
			
			for (int i=0;i<availableDensity;i++) {
				// The buttons are centered around y 0.65: three levels place them at 0.5, 0.6 and
				// 0.7. The labels read 6, 8 and 10 for i = 0, 1 and 2.
				if (Ui.Btn(0.3f, 0.65f - 0.05f*availableDensity + 0.1f*i, 0.4f, 0.1f, "DENSITY "+(6+2*i))) {
					mSoundPlayer.PlayRewind(sDecide);
					State.DensityLev = i;
					mModeNext = Mode.Machine;
					updateAvailable();
				}
			}
			
			if (Ui.Btn(0.8f, 0.9f, 0.2f, 0.1f, "BACK")) {
				mSoundPlayer.PlayRewind(sCancel);
				mModeNext = Mode.Title;
			}
			break;
			
			
		case Mode.TitleOption:
			Ui.Txt(0.5f, 0.15f, 0.15f, "ACE SPEEDER 3", Ui.TxtPos.Center);
			
			if (Ui.Btn(0.3f, 0.5f, 0.4f, 0.1f, "WEBSITE")) {
				Application.OpenURL("http://www.speederstudio.example");
			}
			if (Ui.Btn(0.3f, 0.6f, 0.4f, 0.1f, "GOOGLE PLAY")) {
				Application.OpenURL("https://play.google.com/store/apps/developer?id=SPEEDERSTUDIO");
			}
			if (Ui.Btn(0.3f, 0.7f, 0.4f, 0.1f, "GRAPHIC : "+strResolution[Record.Resolution()])) {
				mSoundPlayer.PlayRewind(sDecide);
				// Cycles the stored setting 0, 1, 2, 0, then applies it. Multiplication happens
				// before the integer division, so a 1920 width gives 1440 at setting 0.
				Record.Resolution((Record.Resolution() +1) %3);
				switch (Record.Resolution()) {
				case 0:	Screen.SetResolution(State.ScreenWidth*3/4, State.ScreenHeight*3/4, true);	break;
				case 1:	Screen.SetResolution(State.ScreenWidth*4/4, State.ScreenHeight*4/4, true);	break;
				case 2:	Screen.SetResolution(State.ScreenWidth*2/4, State.ScreenHeight*2/4, true);	break;
				}
				Record.Save();
			}
			if(Ui.Btn (0.8f, 0.9f, 0.2f, 0.1f, "BACK")) {
				mSoundPlayer.PlayRewind(sCancel);
				mModeNext = Mode.Title;
			}
			break;
			
			
		case Mode.Machine:
			Ui.Txt(0.5f, 0.08f, 0.12f, "MACHINE", Ui.TxtPos.Center);
			
			if (Ui.Btn(0.3f, 0.8f, 0.4f, 0.15f, 0.5f, Param.str_machine[machinenum])) {
				// The selection is accepted when the machine is unlocked or when more than one
				// density level is available.
				if (availableMachine[machinenum] || availableDensity!=1) {
					mSoundPlayer.PlayRewind(sDecide);
					State.MachineNum = machinenum;
					mModeNext = Mode.Stage;
				}else {
					mSoundPlayer.PlayRewind(sCannot);
				}
			}
			
			if (Ui.Btn (0.85f, 0.4f, 0.15f, 0.3f, 0.4f, ">>")) {
				mSoundPlayer.PlayRewind(sSelect);
				// Adding 9 modulo 10 steps back without going negative: 0 becomes 9.
				machinenum = (machinenum+1) %10;
			}
			if (Ui.Btn (0.0f , 0.4f, 0.15f, 0.3f, 0.4f, "<<")) {
				mSoundPlayer.PlayRewind(sSelect);
				machinenum = (machinenum+9) %10;
			}
			if(Ui.Btn (0.8f, 0.9f, 0.2f, 0.1f, "BACK")) {
				mSoundPlayer.PlayRewind(sCancel);
				mModeNext = Mode.Title;
			}
			
			if (availableMachine[machinenum] || availableDensity!=1) {
			Ui.Txt(0.5f, 0.7f, 0.06f, "SPEED " +Param.str_spec[machinenum]+" SHIELD", Ui.TxtPos.Center); }
			else {
			Ui.Txt(0.5f, 0.7f, 0.06f, "LOCKED", Ui.TxtPos.Center); }
			
			break;
			
			
		case Mode.Stage:
			Ui.Txt(0.5f, 0.08f, 0.12f, "STAGE", Ui.TxtPos.Center);
			
			if (Ui.Btn(0.3f, 0.8f, 0.4f, 0.15f, 0.5f, Param.str_stage[stagenum])) {
				if (availableStage[stagenum]) {
					mSoundPlayer.PlayRewind(sDecide);
					State.StageNum = stagenum;
					mModeNext = Mode.Course;
				}else {
					mSoundPlayer.PlayRewind(sCannot);
				}
			}
			
			if (Ui.Btn (0.85f, 0.4f, 0.15f, 0.3f, 0.4f, ">>")) {
				mSoundPlayer.PlayRewind(sSelect);
				stagenum = (stagenum+1) %7;
			}
			if (Ui.Btn (0.0f , 0.4f, 0.15f, 0.3f, 0.4f, "<<")) {
				mSoundPlayer.PlayRewind(sSelect);
				stagenum = (stagenum+6) %7;
			}
			if(Ui.Btn (0.8f, 0.9f, 0.2f, 0.1f, "BACK")) {
				mSoundPlayer.PlayRewind(sCancel);
				mModeNext = Mode.Machine;
			}
			
			// Locked stages show LOCKED instead of their course progress percentage.
			if (availableStage[stagenum])	{
			Ui.Txt(0.5f, 0.7f, 0.06f, "PROGRESS "+courseProgress[stagenum]+"%", Ui.TxtPos.Center); }
			else	{
			Ui.Txt(0.5f, 0.7f, 0.06f, "LOCKED", Ui.TxtPos.Center);	}
			
			break;
			
			
		case Mode.Course:
			Ui.Txt(0.5f, 0.08f, 0.12f, "COURSE", Ui.TxtPos.Center);
			for (int i=0;i<5;i++) {
				if (Ui.Btn(0.125f + 0.15f*i, 0.6f, 0.15f, 0.2f, 0.6f, ""+(i+1))) {
					mSoundPlayer.PlayRewind(sDecide);
					State.CourseNum = i;
					// Starts the exit countdown, after which the scene named here is loaded.
					exit_flag = true;	exit_next = "Game";
				}
				
				// Racing mode (0) shows each stored result as a finishing place. The other two
				// modes show it as a medal, with 0 shown as "-" in both tables.
				switch (State.Mode) {
			case 0:
				Ui.Txt(0.2f + 0.15f*i, 0.8f, 0.06f, Param.str_pos[result[stagenum, i]], Ui.TxtPos.Center);
				break;
			case 1:
				Ui.Txt(0.2f + 0.15f*i, 0.8f, 0.06f, Param.str_rnk[result[stagenum, i]], Ui.TxtPos.Center);
				break;
			case 2:
				Ui.Txt(0.2f + 0.15f*i, 0.8f, 0.06f, Param.str_rnk[result[stagenum, i]], Ui.TxtPos.Center);
				break;
				}
				
			}
			if(Ui.Btn (0.8f, 0.9f, 0.2f, 0.1f, "BACK")) {
				mSoundPlayer.PlayRewind(sCancel);
				mModeNext = Mode.Stage;
			}
			
			break;
		}
		
		
		// On the call that sets a new mode, all models are hidden so none show at stale positions
		// until Proc lays them out. The only transitions skipped are those leaving Machine for
		// another mode.
		if (mMode != mModeNext) {
			if (mModeNext == Mode.Machine || mMode != Mode.Machine) {
				for(int i=0;i<machine.Length;i++)	machine[i].SetActive(false);
				for(int i=0;i<stage.Length;i++)		stage[i].SetActive(false);
			}
		}
		
		
	}
	
	
	void updateAvailable() {
		
		// Every table is keyed by the same State.Mode, State.Title and State.DensityLev, so these
		// must be set before the call.
		result = Record.Result(State.Mode, State.Title, State.DensityLev);
		stageProgress = Record.Progress(State.Mode, State.Title, State.DensityLev);
		courseProgress = Record.ProgressCourse(State.Mode, State.Title, State.DensityLev);
		
		availableMachine = Record.AvailableMachine(State.Mode, State.Title, State.DensityLev);
		availableStage = Record.AvailableStage(State.Mode, State.Title, State.DensityLev);
		
		// Resets the selection and ring angles, so each new mode or density starts at the first
		// machine and stage.
		machinenum = 0;	stagenum = 0;	rotmachine = 0f;	rotstage = 0f;
		
	}
	
}

public class Param {
	
	/// <summary>
	/// Each table is indexed by machine number 0 to 9, in the same order as str_machine.
	/// </summary>
	public static float[] machine_accel = new float[]	{0.600f, 0.626f, 0.613f, 0.652f, 0.639f, 0.678f, 0.665f, 0.704f, 0.691f, 0.717f};
	public static float[] machine_steer = new float[]	{0.6975108f, 0.7009209f, 0.6992158f, 0.7043309f, 0.7026259f, 0.70774096f, 0.706036f, 0.711151f, 0.709446f, 0.71285605f};
	
	public static float[] machine_jumpk = new float[]	{1.015f, 1.010f, 1.005f, 1.000f, 1.025f, 1.020f, 1.045f, 1.040f, 1.035f, 1.030f};
	public static float[] machine_damag = new float[]	{10.5f, 11.5f, 11.0f, 12.5f, 12.0f, 13.5f, 13.0f, 14.5f, 14.0f, 15.0f};
	
	/// <summary>
	/// Static field initializers run in textual order, so machine_accel is already filled when
	/// entry 0 is copied here.
	/// </summary>
	public static float machine_accel_auto = machine_accel[0];	//machine[0]:G-CONTROL
	public static float machine_steer_auto = machine_steer[0];
	public static float machine_jumpk_auto = machine_jumpk[0];
	
	public static float[] machine_cam_1 = new float[]	{0.870f, 0.800f, 0.860f, 0.820f, 0.860f, 0.840f, 0.800f, 0.790f, 0.800f, 0.780f};
	public static float[] machine_cam_0 = new float[]	{0.780f, 0.78f, 0.78f, 0.78f, 0.78f, 0.78f, 0.78f, 0.78f, 0.78f, 0.78f};
	
	public static Vector3[] jetv_offset = new Vector3[]	{new Vector3(0, 0.50f, -0.96f), new Vector3(0, 0.44f, -0.99f), new Vector3(0, 0.46f, -0.95f), new Vector3(0, 0.48f, -0.93f), new Vector3(0, 0.48f, -1.00f),
														new Vector3(0, 0.46f, -0.98f), new Vector3(0, 0.47f, -0.92f), new Vector3(0, 0.49f, -0.98f), new Vector3(0, 0.47f, -0.94f), new Vector3(0, 0.45f, -0.96f)};
	public static Vector3[] jetv_scale = new Vector3[]	{new Vector3(0.70f, 0.7f, 0.32f), new Vector3(0.80f, 0.7f, 0.32f), new Vector3(0.90f, 0.55f, 0.32f), new Vector3(0.85f, 0.50f, 0.32f), new Vector3(0.65f, 0.55f, 0.32f),
														new Vector3(0.90f, 0.55f, 0.32f), new Vector3(0.85f, 0.60f, 0.32f), new Vector3(0.70f, 0.7f, 0.32f), new Vector3(0.90f, 0.60f, 0.32f), new Vector3(0.70f, 0.60f, 0.32f)};
	
	public static string[] str_machine = new string[] {"G-CONTROL", "AIR DIVIDE", "IRON MOLE", "SAND SHARK", "SPACE RIDER", "MERCURY", "ROWDY BEE", "RED IMPULSE", "BLACK PEARL", "DARK GEAR"};
	public static string[] str_stage = new string[] {"DARK DIRT", "RED RISING", "VAST ROCK", "WHIRLPOOL", "CRIMSON", "RUSTY METAL", "DISTANCE"};
	public static string[] str_spec = new string[] {"14/86", "30/70", "22/78", "46/54", "38/62", "62/38", "54/46", "78/22", "70/30", "86/14"};
	/// <summary>
	/// Index 0 means no result, and higher indices mean better places, up to index 10.
	/// </summary>
	public static string[] str_pos = new string[] {"-", "10TH", "9TH", "8TH", "7TH", "6TH", "5TH", "4TH", "3RD", "2ND", "1ST"};
	public static string[] str_rnk = new string[] {"-", "BRONZE", "SILVER", "GOLD"};
	
	public const float SPD_RACE = 0.0475f;		public const float SPD_AUTO = 0.030f;
	public const float SPEED_K = 0.908844f;	public const float DRIFT_K = 1.015920f;	private const float STEER_K = 0.775012f;	private const float DAMAG_K = 10.00f;
	
}
