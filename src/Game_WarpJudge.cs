using UnityEngine;

/// <summary>
/// Runs a stage from start to end: the gauges and lives, the miss, the boss, the stage clear and
/// the ending. Its statics outlive the scenes.
/// </summary>
public class Game_WarpJudge : MonoBehaviour {
	public static int stage = 0;
	public static int cstage = 0;
	public static int zanki = 5;
	/// <summary>
	/// 0 before play, 1 in play, 2 once the final boss's death sequence has ended.
	/// </summary>
	public static int gamef = 0;
	public static bool pausef = false;
	public static bool missf = false;
	public static int missc = 0;
	public static GameObject bossob = null;
	float bossmaxlife = 1f;
	bool bossf = false;
	int endc = 0;
	CharParent lifeCP;
	CharParent powCP;
	CharParent bossCP;
	CharParent zankiCP;
	SoundManager soundM;

	void Start () {
		gamef = 0;
		pausef = false;
		missf = false;
		missc = 0;
		bossob = null;
		bossf = false;
		endc = 0;
		lifeCP = GameObject.Find ("CharParent_Life").GetComponent<CharParent> ();
		powCP = GameObject.Find ("CharParent_Pow").GetComponent<CharParent> ();
		bossCP = GameObject.Find ("CharParent_Boss").GetComponent<CharParent> ();
		zankiCP = GameObject.Find ("CharParent_Zanki").GetComponent<CharParent> ();
		soundM = GameObject.Find ("SoundManager").GetComponent<SoundManager> ();
		DrawGuage (0);
		DrawGuage (1);
		DrawZanki (zanki);
		FadeChange.isFadeIn = true;
		// Tracks 1..6 are the stages' own.
		soundM.bgmPlay (stage + 1, 0.5f);
		gamef = 1;
	}

	void Update () {
		if (gamef == 2) {
			// The final boss has set the fade-out; the roll follows once it is done.
			endc++;
			if (endc == 45)
				LoadNext ("staffroll");
		} else if (gamef == 1 && !pausef) {
			if (missf) {
				if (missc == 45) {
					FadeChange.isFadeOut = true;
				} else if (missc <= 0) {
					missf = false;
					if (zanki > 0) {
						zanki--;
						LoadNext ("game");
					} else {
						LoadNext ("over");
					}
				}
			} else if (bossf && bossob == null) {
				endc++;
				if (endc == 1) {
					FadeChange.isFadeOut = true;
				} else if (endc == 45) {
					if (stage == cstage)
						cstage = Mathf.Min (cstage + 1, 5);
					LoadNext ("ssel");
				}
			}
		}
	}

	void LoadNext (string scene) {
		DontDestroyOnLoad (GameObject.Find ("SoundManager"));
		Application.LoadLevel (scene);
	}

	public void DrawGuage (int num) {
		if (num == 0)
			lifeCP.SetText (new string ('#', Mathf.Max (Game_MyCtrl.mylife, 0)), 1f, 0.5f, 0.5f);
		else if (num == 1)
			powCP.SetText (new string ('#', Mathf.FloorToInt (Game_MyCtrl.mypow)), 0.5f, 0.75f, 1f);
		else
			bossCP.SetText (new string ('#', Mathf.Max (Mathf.FloorToInt (bossob.GetComponent<Game_EnemyCtrl> ().GetLife () / bossmaxlife * 16), 0)), 1f, 0.75f, 0.25f);
	}

	public void DrawZanki (int num) {
		zankiCP.SetText ("X" + num.ToString (), 1f, 1f, 1f);
	}

	/// <summary>
	/// Each boss calls this on its first frame.
	/// </summary>
	public void OnBoss (int num, GameObject boss, float maxlife) {
		bossob = boss;
		bossmaxlife = maxlife;
		bossf = true;
		DrawGuage (2);
		soundM.bgmPlay (7, 0.5f);
	}
}
