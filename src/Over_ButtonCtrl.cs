/*
 * Runs the game-over screen: it shows the caption, starts a music track and fades in, then waits
 * for a click on one of two buttons. A click locks out further input, blinks the pressed button
 * and starts the fade-out. It then loads the next scene: stage select with the counter reset, or
 * the title after saving progress.
 */
using UnityEngine;
using UnityEngine.UI;

public class Over_ButtonCtrl : MonoBehaviour {
	int puttonnum;
	int puttonwait;
	Vector2 mpos;
	Collider2D col;
	SpriteRenderer buttonSR;
	SoundManager soundM;

	void Start () {
		GameObject.Find ("CharParent_GOverNC").GetComponent<CharParent> ().SetText ("GAME OVER", 0.75f, 0f, 0.75f);
		soundM = GameObject.Find ("SoundManager").GetComponent<SoundManager> ();
		soundM.bgmPlay (10, 0.5f);
		puttonnum = -1;
		puttonwait = 105;
		FadeChange.isFadeIn = true;
	}

	void Update () {
		// -1 means no button has been chosen yet; any other value stops further clicks from being
		// read.
		if (puttonnum == -1) {
			if (Input.GetMouseButtonDown (0)) {
				mpos = Camera.main.ScreenToWorldPoint (Input.mousePosition);
				col = Physics2D.OverlapPoint (mpos);
				if (col != null) {
					if (col.gameObject.tag == "Button_Continue") {
						buttonSR = col.gameObject.GetComponent<SpriteRenderer> ();
						soundM.sePlay (1, 0.75f);
						puttonnum = 0;
					} else if (col.gameObject.tag == "Button_OK") {
						buttonSR = col.gameObject.GetComponent<SpriteRenderer> ();
						soundM.sePlay (2, 0.75f);
						puttonnum = 1;
					}
				}
			}
		} else {
			puttonwait -= 1;
			if (puttonwait > 45) {
				if ((puttonwait - 45) % 10 == 9)
					buttonSR.color = new Color (0.5f, 0.5f, 0.5f, 1);
				else if ((puttonwait - 45) % 10 == 4)
					buttonSR.color = new Color (1f, 1f, 1f, 1);
			} else if (puttonwait == 45) {
				FadeChange.isFadeOut = true;
			} else if (puttonwait <= 0) {
				// Keeps the sound object alive into the next scene.
				DontDestroyOnLoad (GameObject.Find ("SoundManager"));
				switch (puttonnum) {
				case 0:
					Game_WarpJudge.zanki = 5;
					Application.LoadLevel ("ssel");
					break;
				case 1:
					soundM.bgmStop ();
					PlayerPrefs.SetInt ("ContData_CStage", Game_WarpJudge.cstage);
					PlayerPrefs.Save ();
					Application.LoadLevel ("title");
					break;
				}
			}
		}
	}
}
