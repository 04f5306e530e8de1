/*
 * Shows a startup logo: Start applies display settings, the saved resolution, the font and the
 * logo sound, then MainClock, advanced once per Proc call, times the sound and text at 80 and the
 * Menu scene change at 380.
 */
using UnityEngine;

public class LogoController : Process {

	public Font font;
	private int	MainClock = 0;
	public SoundPlayer mSoundPlayer;
	public AudioClip soundLogo;

	int sLogo = 0;

	// Use this for initialization
	void Start () {
		//フレームレート、vsyncの設定
		Application.targetFrameRate = 30;
		QualitySettings.vSyncCount = 0;
		QualitySettings.antiAliasing = 0;

		State.ScreenWidth = Screen.currentResolution.width;
		State.ScreenHeight = Screen.currentResolution.height;
		//セーブファイルを読み込む
		Record.Load();
		//読み込んだ画面サイズを設定
		switch (Record.Resolution()) {
		case Record.RESOLUTION_CASE.RESOLUTION_75:
			// Multiplying before dividing keeps integer precision, e.g. 1920x1080 becomes
			// 1440x810.
			Screen.SetResolution (State.ScreenWidth*3/4, State.ScreenHeight*3/4, true);
			break;
		case Record.RESOLUTION_CASE.RESOLUTION_100:
			Screen.SetResolution (State.ScreenWidth, State.ScreenHeight, true);
			break;
		case Record.RESOLUTION_CASE.RESOLUTION_50:
			Screen.SetResolution (State.ScreenWidth*1/2, State.ScreenHeight*1/2, true);
			break;
		}
		//フォントの設定
		Ui.setFont (font);

		// サウンドの初期化
		mSoundPlayer.Initialize();
		// The returned handle is what Proc later passes to Play.
		sLogo = mSoundPlayer.RegistSound(soundLogo);
		
		MainClock = 0;
	}

	override protected void Proc(){
		// Each count is reached once, so a failed check at 380 is never retried.
		if (MainClock==80) {
			mSoundPlayer.Play(sLogo, false);
		}else if (MainClock==380) {
			//一定時間が経過後
			if(checkGenuine()){
				//正規版ならばメニュー画面に飛ぶ
				Application.LoadLevel("Menu");
			}
		}

		MainClock++;
	}

	void OnGUI(){
		//背景が明るくなってきたら
		if (MainClock < 80)
			return;

		Ui.Txt (0.5f, 0.42f, 0.16f, "BRARAVIK", Ui.TxtPos.Center);
	}

	private bool checkGenuine(){
		// A platform without the genuine check is treated as genuine.
		return !Application.genuineCheckAvailable || Application.genuine;
	}
}
