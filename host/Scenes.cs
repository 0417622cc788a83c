// The engine player's part: builds each scene's objects, the prefabs and the placeholder art and
// sound (all blank: sprites and clips are only names). Positions are screen pixels, 400x240.
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Scenes {
	public static bool touch;
	static GameObject enemyPrefab;

	public static void Register () {
		SceneManager.Register ("rogo", Rogo);
		SceneManager.Register ("title", Title);
		SceneManager.Register ("manual", Manual);
		SceneManager.Register ("stest", STest);
		SceneManager.Register ("ssel", SSel);
		SceneManager.Register ("over", Over);
		SceneManager.Register ("game", Game);
		SceneManager.Register ("staffroll", StaffRoll);
		// The scenes may be registered again, but the prefabs are built only once.
		if (enemyPrefab != null)
			return;
		enemyPrefab = Obj ("Enemy", "Enemy", 0, 0);
		// Scale 0.01 lets collider boxes be given in pixels, as for the player below.
		enemyPrefab.transform.localScale = new Vector3 (0.01f, 0.01f, 1f);
		enemyPrefab.AddComponent<BoxCollider2D> ();
		enemyPrefab.AddComponent<SpriteRenderer> ();
		Art (enemyPrefab.AddComponent<Game_EnemyCtrl> (), 64);
		Resources.Register ("Prefabs/Enemy", enemyPrefab);
		GameObject cpsr = Obj ("CharParent_SR", "Untagged", 0, 0);
		Font (cpsr.AddComponent<CharParent> ());
		cpsr.AddComponent<StaffR_ObjectScrl> ();
		Resources.Register ("Prefabs/CharParent_SR", cpsr);
		GameObject msr = Obj ("CastObject_SR", "Untagged", 0, 0);
		msr.AddComponent<SpriteRenderer> ();
		msr.AddComponent<StaffR_ObjectScrl> ();
		Resources.Register ("Prefabs/CastObject_SR", msr);
	}

	static GameObject Obj (string name, string tag, float px, float py) {
		GameObject go = new GameObject (name);
		go.tag = tag;
		// Pixels to world units: (200,120) is the origin and 100 pixels make one unit, so (8,228)
		// gives (-1.92,1.08).
		go.transform.position = new Vector3 ((px - 200) * 0.01f, (py - 120) * 0.01f, 0f);
		return go;
	}

	static SpriteRenderer Sprite (string name, string tag, float px, float py) {
		SpriteRenderer sr = Obj (name, tag, px, py).AddComponent<SpriteRenderer> ();
		sr.sprite = new Sprite (name);
		return sr;
	}

	// A button: a sprite with a w x h pixel box centred on (px, py).
	static SpriteRenderer Button (string name, string tag, float px, float py, float w = 48, float h = 20) {
		SpriteRenderer sr = Sprite (name, tag, px, py);
		// The button keeps scale 1, so the box is converted here: the default 48x20 becomes
		// 0.48x0.20.
		sr.gameObject.AddComponent<BoxCollider2D> ().size = new Vector2 (w * 0.01f, h * 0.01f);
		return sr;
	}

	// Placeholder art: n blank sprites named after the field and index.
	static Sprite[] Blank (string field, int n) {
		Sprite[] art = new Sprite[n];
		for (int i = 0; i < n; i++)
			art [i] = new Sprite (field + i);
		return art;
	}

	// Every public Sprite[] of the script gets n placeholders.
	static T Art<T> (T script, int n) where T : MonoBehaviour {
		// Fields are matched by exact type, so single Sprite fields and arrays of other types stay
		// unset.
		foreach (FieldInfo f in typeof (T).GetFields ())
			if (f.FieldType == typeof (Sprite[]))
				f.SetValue (script, Blank (f.Name, n));
		return script;
	}

	// Font sprites are named by their character, ' ' to '_'.
	static void Font (CharParent cp) {
		cp.font = new Sprite[64];
		// Index i holds character 32+i, so only capitals, digits and punctuation exist: 33 is 'A'.
		for (int i = 0; i < 64; i++)
			cp.font [i] = new Sprite (((char)(32 + i)).ToString ());
	}

	static CharParent Text (string name, float px, float py) {
		CharParent cp = Obj (name, "Untagged", px, py).AddComponent<CharParent> ();
		Font (cp);
		return cp;
	}

	static BGParent BG (string name, float px, float py) {
		return Art (Obj (name, "Untagged", px, py).AddComponent<BGParent> (), 256);
	}

	// Every scene: the fade cover, and the SoundManager unless one was kept from the last scene.
	static void Common () {
		SpriteRenderer cover = Sprite ("Fade", "Untagged", 200, 120);
		// Opaque black drawn above everything at order 1000, so each scene opens covered.
		cover.color = new Color (0f, 0f, 0f, 1f);
		cover.sortingOrder = 1000;
		cover.gameObject.AddComponent<FadeChange> ();
		if (GameObject.Find ("SoundManager") != null)
			return;
		GameObject go = Obj ("SoundManager", "Untagged", 200, 120);
		SoundManager sm = go.AddComponent<SoundManager> ();
		sm.bgmSource = go.AddComponent<AudioSource> ();
		sm.seSource = go.AddComponent<AudioSource> ();
		// These arrays are filled here but not created, so their lengths come from SoundManager
		// itself.
		for (int i = 0; i < sm.bgmtrack.Length; i++)
			sm.bgmtrack [i] = new AudioClip ("bgm" + i);
		for (int i = 0; i < sm.setrack.Length; i++)
			sm.setrack [i] = new AudioClip ("se" + i);
	}

	static void Rogo () {
		Common ();
		Sprite ("Rogo", "Untagged", 200, 120).gameObject.AddComponent<RogoTimer> ();
	}

	static void Title () {
		Common ();
		Obj ("Copyright", "Untagged", 200, 12).AddComponent<Text> ();
		Sprite ("TitleLogo", "Untagged", 200, 190);
		// The buttons stack 30 pixels apart, so a click at (200,70) hits Manual.
		Button ("button_newgame", "Button_NewGame", 200, 130);
		Button ("button_continue", "Button_Continue", 200, 100);
		Button ("button_manual", "Button_Manual", 200, 70);
		Button ("button_stest", "Button_STest", 200, 40);
		Obj ("TitleCtrl", "Untagged", 0, 0).AddComponent<Title_ButtonCtrl> ();
	}

	static void Manual () {
		Common ();
		Sprite ("ManualPage", "Untagged", 200, 120);
		FadeChange.isFadeIn = true;
	}

	static void STest () {
		Common ();
		Text ("CharParent_STestNC", 140, 200);
		Text ("CharParent_BGMNC", 40, 140);
		Text ("CharParent_BGMTrack", 192, 140);
		Text ("CharParent_SENC", 40, 90);
		Text ("CharParent_SETrack", 192, 90);
		Button ("button_bprev", "Button_BPrev", 140, 140);
		Button ("button_bnext", "Button_BNext", 260, 140);
		Button ("button_bplay", "Button_BPlay", 330, 140);
		Button ("button_sprev", "Button_SPrev", 140, 90);
		Button ("button_snext", "Button_SNext", 260, 90);
		Button ("button_splay", "Button_SPlay", 330, 90);
		Button ("button_ok", "Button_OK", 200, 30);
		Obj ("STestCtrl", "Untagged", 0, 0).AddComponent<STest_ButtonCtrl> ();
	}

	static void SSel () {
		Common ();
		string[] chara = { "button_mona", "button_giko", "button_moraler", "button_ci" };
		// The character buttons borrow the title's tags, one per character in this order. All of
		// them start grey.
		string[] tags = { "Button_NewGame", "Button_Continue", "Button_Manual", "Button_STest" };
		for (int i = 0; i < 4; i++)
			Button (chara [i], tags [i], 80 + i * 80, 210).color = new Color (0.5f, 0.5f, 0.5f, 1f);
		Text ("CharParent_Stage", 172, 160);
		Button ("button_sprev", "Button_SPrev", 120, 160);
		Button ("button_snext", "Button_SNext", 280, 160);
		BG ("BGParent_StageSel", 120, 60);
		Sprite ("StageSel_cookle", "Untagged", 200, 100);
		Button ("button_ok", "Button_OK", 120, 30);
		Button ("button_start", "Button_Start", 280, 30);
		Obj ("SSelCtrl", "Untagged", 0, 0).AddComponent<SSel_ButtonCtrl> ();
	}

	static void Over () {
		Common ();
		Text ("CharParent_GOverNC", 164, 150);
		Button ("button_continue", "Button_Continue", 140, 60);
		Button ("button_ok", "Button_OK", 260, 60);
		Obj ("OverCtrl", "Untagged", 0, 0).AddComponent<Over_ButtonCtrl> ();
	}

	static void Game () {
		Common ();
		BG ("BGParent_Back", 0, 0);
		GameObject main = BG ("BGParent_Main", 0, 0).gameObject;
		main.AddComponent<Game_StageInit> ();
		main.AddComponent<Game_WarpJudge> ();
		main.AddComponent<Game_FieldScrl> ();
		// This is the same prefab object that Register stored as Prefabs/Enemy.
		Obj ("EnemyParent", "Untagged", 200, 120).AddComponent<Game_EnemyBorn> ().enemy = enemyPrefab;
		Text ("CharParent_Life", 8, 228);
		Text ("CharParent_Pow", 8, 216);
		Text ("CharParent_Boss", 264, 228);
		Text ("CharParent_Zanki", 352, 216);
		GameObject my = Obj ("My", "My", 200, 120);
		my.transform.localScale = new Vector3 (0.01f, 0.01f, 1f);
		my.AddComponent<SpriteRenderer> ();
		BoxCollider2D myBC = my.AddComponent<BoxCollider2D> ();
		myBC.offset = new Vector2 (0f, -4f);
		// These are pixels because of the 0.01 scale: a 14x22 box whose centre sits 4 pixels low,
		// spanning -15..7 about the position.
		myBC.size = new Vector2 (14f, 22f);
		Game_MyCtrl myC = Art (my.AddComponent<Game_MyCtrl> (), 88);
		// The lift sensor at the player's feet.
		GameObject feet = new GameObject ("LiftCol");
		feet.tag = "LiftCol";
		feet.transform.parent = my.transform;
		feet.transform.localPosition = new Vector3 (0f, -0.15f, 0f);
		feet.transform.localScale = new Vector3 (0.01f, 0.01f, 1f);
		feet.AddComponent<BoxCollider2D> ().size = new Vector2 (14f, 4f);
		// On a touch screen, eight on-screen buttons, each on its own layer (8..15).
		string[] pads = { "Button_UpArrow", "Button_DownArrow", "Button_LeftArrow", "Button_RightArrow", "Button_Jump", "Button_Attack", "Button_Special", "Button_Pause" };
		// pads, padx and pady are parallel: entry i is one pad and its centre.
		float[] padx = { 48, 48, 20, 76, 372, 324, 276, 380 };
		float[] pady = { 76, 20, 48, 48, 28, 28, 28, 212 };
		myC.ckLM = new LayerMask[8];
		for (int i = 0; i < 8; i++) {
			// Mask i holds only bit 8+i, the pad's own layer: the jump pad (i 4) is layer 12, mask
			// 4096.
			myC.ckLM [i] = 1 << (8 + i);
			if (touch)
				Button (pads [i], pads [i], padx [i], pady [i], 24, 24).gameObject.layer = 8 + i;
		}
	}

	static void StaffRoll () {
		Common ();
		BG ("BGParent_Back", 0, 0);
		BG ("BGParent_Main", 0, 0);
		string[] walkers = { "Mona", "Giko", "Moraler", "Ci" };
		for (int i = 0; i < 4; i++)
			Sprite (walkers [i], "Untagged", 40 + i * 30, 43);
		Text ("CharParent_TFP", 124, 150);
		Text ("CharParent_PB", 156, 120);
		Text ("CharParent_TJ", 168, 100);
		StaffR_FieldScrl roll = Obj ("StaffRoll", "Untagged", 0, 0).AddComponent<StaffR_FieldScrl> ();
		roll.myChr = Blank ("myChr", 12);
		roll.srChr = Blank ("srChr", 26);
	}
}
