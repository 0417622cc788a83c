using UnityEngine;

/// <summary>
/// Scrolls the view to keep the player near its centre, clamped to the map, and moves both map
/// layers with it.
/// </summary>
public class Game_FieldScrl : MonoBehaviour {
	public static float scrx = 0f;
	public static float scry = 0f;
	BGParent mainBGP;
	BGParent backBGP;

	void Start () {
		mainBGP = GetComponent<BGParent> ();
		backBGP = GameObject.Find ("BGParent_Back").GetComponent<BGParent> ();
		Scroll ();
	}

	void Update () {
		Scroll ();
	}

	void Scroll () {
		scrx = Mathf.Min (Mathf.Max (Game_MyCtrl.myx - 200, 0), Game_StageInit.fldw * 16 - 400);
		scry = Mathf.Min (Mathf.Max (Game_MyCtrl.myy - 120, 0), Game_StageInit.fldh * 16 - 240);
		// As in the staff roll: field pixel 0 at the screen's left edge, the back layer wrapping
		// every 208.
		mainBGP.OfsBG (new Vector3 ((-scrx - 200) * 0.01f, (-scry - 120) * 0.01f, 0));
		backBGP.OfsBG (new Vector3 ((-(scrx % 208) - 200) * 0.01f, (-scry - 120) * 0.01f, 0));
	}
}
