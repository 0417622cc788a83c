using UnityEngine;

/// <summary>
/// Births every enemy, item, lift, shot and explosion under EnemyParent, and spawns the stage's
/// enemy table as its cells come near the view.
/// </summary>
public class Game_EnemyBorn : MonoBehaviour {
	public GameObject enemy;
	/// <summary>
	/// Whether each table entry's cell was inside the spawn area last frame; an entry is born only
	/// when its cell comes in.
	/// </summary>
	bool[] inarea = new bool[0];

	void Update () {
		if (Game_WarpJudge.gamef != 1 || Game_WarpJudge.pausef)
			return;
		if (inarea.Length != Game_StageInit.fldent.Length)
			inarea = new bool[Game_StageInit.fldent.Length];
		for (int i = 0; i < Game_StageInit.fldent.Length; i++) {
			int[] ent = Game_StageInit.fldent [i];
			float ex = ent [0] * 16 + 8 - Game_FieldScrl.scrx;
			float ey = ent [1] * 16 + 8 - Game_FieldScrl.scry;
			// The view plus a 32-pixel band around it.
			bool now = -32 <= ex && ex < 432 && -32 <= ey && ey < 272;
			if (now && !inarea [i] && !Game_StageInit.fldenf [i]) {
				Game_StageInit.fldenf [i] = true;
				EnemyBorn (i, ent [2], ent [0] * 16 + 8, ent [1] * 16 + 8, false, 0, 0, null);
			}
			inarea [i] = now;
		}
	}

	/// <summary>
	/// The player's shots call this with six values: they are the player's own (act1 1), with no
	/// parent.
	/// </summary>
	public GameObject EnemyBorn (int id, int num, float x, float y, bool die, float act0, float act1 = 1, GameObject parent = null) {
		GameObject en = Object.Instantiate<GameObject> (enemy);
		en.transform.parent = transform;
		en.GetComponent<Game_EnemyCtrl> ().EBorn (id, num, x, y, die, act0, act1, parent);
		return en;
	}

	/// <summary>
	/// Ci's special: a player-owned large explosion on every enemy on screen that can be hit.
	/// </summary>
	public void ClashEnemys () {
		foreach (Transform child in transform) {
			Game_EnemyCtrl enC = child.GetComponent<Game_EnemyCtrl> ();
			Vector3 pos = enC.GetPos ();
			if (enC.GetHitT (1) != 0 && !enC.GetDie () && Game_FieldScrl.scrx <= pos.x && pos.x <= Game_FieldScrl.scrx + 400 && Game_FieldScrl.scry <= pos.y && pos.y <= Game_FieldScrl.scry + 240)
				EnemyBorn (-1, 69, pos.x + enC.GetCol (0), pos.y + enC.GetCol (1), false, 2, 1, null);
		}
	}
}
