/*
 * Drives the stage-select screen. Start highlights the current character, prints the stage number,
 * builds a tile field from a CSV table whose width depends on the highest unlocked stage, and
 * scrolls the field and a marker to the chosen stage. Update reads clicks: four tags pick a
 * character, two step the stage, and two begin a timed exit that loads the title after saving
 * progress, or loads the game scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class SSel_ButtonCtrl : MonoBehaviour {
	CSVReader csvCB = new CSVReader ();
	int fldw = 0;
	int fldh = 0;
	SpriteRenderer[] charaSR = new SpriteRenderer[4];
	int puttonnum;
	int puttonwait;
	Vector2 mpos;
	Collider2D col;
	CharParent stagesCP;
	BGParent stagesBGP;
	Transform cookleTR;
	SpriteRenderer buttonSR;
	SoundManager soundM;

	void Start () {
		charaSR [0] = GameObject.Find ("button_mona").GetComponent<SpriteRenderer> ();
		charaSR [1] = GameObject.Find ("button_giko").GetComponent<SpriteRenderer> ();
		charaSR [2] = GameObject.Find ("button_moraler").GetComponent<SpriteRenderer> ();
		charaSR [3] = GameObject.Find ("button_ci").GetComponent<SpriteRenderer> ();
		stagesCP = GameObject.Find ("CharParent_Stage").GetComponent<CharParent> ();
		stagesBGP = GameObject.Find ("BGParent_StageSel").GetComponent<BGParent> ();
		cookleTR = GameObject.Find ("StageSel_cookle").transform;
		soundM = GameObject.Find ("SoundManager").GetComponent<SoundManager> ();
		soundM.bgmPlay (0, 0.5f);
		puttonnum = -1;
		puttonwait = 105;
		charaSR [Game_MyCtrl.mychr].color = new Color (1f, 1f, 1f, 1f);
		stagesCP.SetText ("STAGE " + (Game_WarpJudge.stage + 1).ToString (), 1f, 1f, 1f);
		csvCB.CSVRead ("Stages/stagesel_field");
		// The field grows 13 columns per unlocked stage on top of a base of 10, so cstage 2 gives
		// 36 columns. The row count comes from the first CSV row.
		fldw = Game_WarpJudge.cstage * 13 + 10;
		fldh = int.Parse (csvCB.csvDatas [0] [2]);
		stagesBGP.ChangeScr (fldw, fldh);
		// Rows are read in reverse, so j = 0 (the bottom row) comes from table row fldh, and row 0
		// is never used as tile data. Each cell spans three CSV columns, and the tile is the third
		// value times 32 plus the second, so 2 and 5 give 69.
		for (int j = 0; j < fldh; j++)
			for (int i = 0; i < fldw; i++)
				stagesBGP.SetChip (i, j, int.Parse (csvCB.csvDatas [fldh - 1 - j + 1] [i * 3 + 2]) * 32 +
				int.Parse (csvCB.csvDatas [fldh - 1 - j + 1] [i * 3 + 1]), 1f, 1f, 1f);
		// Each stage shifts the view 2.08 units left; stage 1 puts the field at x -2.88 and the
		// marker at 8.48.
		stagesBGP.OfsBG (new Vector3 (Game_WarpJudge.stage * -2.08f - 0.8f, -0.6f, 0f));
		cookleTR.position = new Vector3 (Game_WarpJudge.stage * -2.08f + 10.56f, -0.2f, 0f);
		FadeChange.isFadeIn = true;
	}

	void Update () {
		if (puttonnum == -1) {
			if (Input.GetMouseButtonDown (0)) {
				mpos = Camera.main.ScreenToWorldPoint (Input.mousePosition);
				col = Physics2D.OverlapPoint (mpos);
				if (col != null) {
					if (col.gameObject.tag == "Button_NewGame") {
						soundM.sePlay (0, 0.75f);
						Game_MyCtrl.mychr = 0;
						for (int i = 0; i < 4; i++)
							charaSR [i].color = new Color (0.5f, 0.5f, 0.5f, 1);
						charaSR [Game_MyCtrl.mychr].color = new Color (1f, 1f, 1f, 1);
					} else if (col.gameObject.tag == "Button_Continue") {
						soundM.sePlay (0, 0.75f);
						Game_MyCtrl.mychr = 1;
						for (int i = 0; i < 4; i++)
							charaSR [i].color = new Color (0.5f, 0.5f, 0.5f, 1);
						charaSR [Game_MyCtrl.mychr].color = new Color (1f, 1f, 1f, 1);						
					} else if (col.gameObject.tag == "Button_Manual") {
						soundM.sePlay (0, 0.75f);
						Game_MyCtrl.mychr = 2;
						for (int i = 0; i < 4; i++)
							charaSR [i].color = new Color (0.5f, 0.5f, 0.5f, 1);
						charaSR [Game_MyCtrl.mychr].color = new Color (1f, 1f, 1f, 1);
					} else if (col.gameObject.tag == "Button_STest") {
						soundM.sePlay (0, 0.75f);
						Game_MyCtrl.mychr = 3;
						for (int i = 0; i < 4; i++)
							charaSR [i].color = new Color (0.5f, 0.5f, 0.5f, 1);
						charaSR [Game_MyCtrl.mychr].color = new Color (1f, 1f, 1f, 1);
					} else if (col.gameObject.tag == "Button_SPrev") {
						soundM.sePlay (0, 0.75f);
						// Clamped at 0, so stepping back from the first stage does nothing.
						Game_WarpJudge.stage = Mathf.Max (Game_WarpJudge.stage - 1, 0);
						stagesCP.SetText ("STAGE " + (Game_WarpJudge.stage + 1).ToString (), 1f, 1f, 1f);
						stagesBGP.OfsBG (new Vector3 (Game_WarpJudge.stage * -2.08f - 0.79f, -0.6f, 0f));
						stagesBGP.OfsBG (new Vector3 (Game_WarpJudge.stage * -2.08f - 0.8f, -0.6f, 0f));
						cookleTR.position = new Vector3 (Game_WarpJudge.stage * -2.08f + 10.56f, -0.2f, 0f);
					} else if (col.gameObject.tag == "Button_SNext") {
						soundM.sePlay (0, 0.75f);
						// Clamped at the highest unlocked stage, so locked stages cannot be
						// chosen.
						Game_WarpJudge.stage = Mathf.Min (Game_WarpJudge.stage + 1, Game_WarpJudge.cstage);
						stagesCP.SetText ("STAGE " + (Game_WarpJudge.stage + 1).ToString (), 1f, 1f, 1f);
						stagesBGP.OfsBG (new Vector3 (Game_WarpJudge.stage * -2.08f - 0.81f, -0.6f, 0f));
						stagesBGP.OfsBG (new Vector3 (Game_WarpJudge.stage * -2.08f - 0.8f, -0.6f, 0f));
						cookleTR.position = new Vector3 (Game_WarpJudge.stage * -2.08f + 10.56f, -0.2f, 0f);
					} else if (col.gameObject.tag == "Button_OK") {
						buttonSR = col.gameObject.GetComponent<SpriteRenderer> ();
						soundM.sePlay (2, 0.75f);
						puttonnum = 0;
					} else if (col.gameObject.tag == "Button_Start") {
						buttonSR = col.gameObject.GetComponent<SpriteRenderer> ();
						soundM.sePlay (1, 0.75f);
						puttonnum = 1;
					}
				}
			}
		} else {
			// The count runs down from 105. From 104 to 46 the button dims when (value − 45) mod
			// 10 is 9 and brightens when it is 4, so it changes every 5 frames: 104 dims and 99
			// brightens.
			puttonwait -= 1;
			if (puttonwait > 45) {
				if ((puttonwait - 45) % 10 == 9)
					buttonSR.color = new Color (0.5f, 0.5f, 0.5f, 1);
				else if ((puttonwait - 45) % 10 == 4)
					buttonSR.color = new Color (1f, 1f, 1f, 1);
			} else if (puttonwait == 45) {
				FadeChange.isFadeOut = true;
			} else if (puttonwait <= 0) {
				// The sound object is kept across the load, but its music is stopped here for both
				// exits.
				DontDestroyOnLoad (GameObject.Find ("SoundManager"));
				soundM.bgmStop ();
				switch (puttonnum) {
				case 0:
					PlayerPrefs.SetInt ("ContData_CStage", Game_WarpJudge.cstage);
					PlayerPrefs.Save ();
					Application.LoadLevel ("title");
					break;
				case 1:
					Application.LoadLevel ("game");
					break;
				}
			}
		}
	}
}
