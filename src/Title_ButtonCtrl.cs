using UnityEngine;
using UnityEngine.UI;
using System;

public class Title_ButtonCtrl : MonoBehaviour {
	private int puttonnum = 0;
	private int puttonwait = 0;
	private Vector2 mpos;
	private Collider2D col;
	private SpriteRenderer buttonSR;
	private SoundManager soundM;

	// Use this for initialization
	void Start () {
		// The year range ends at the current system year.
		GameObject.Find("Copyright").GetComponent<Text>().text = "(C) RK-482730 2017-" + DateTime.Now.Year.ToString();
		soundM = GameObject.Find("SoundManager").GetComponent<SoundManager>();
		soundM.bgmStop();
		puttonnum = -1;
		// Starts at 105 so the first decrement gives 104. The blink runs down to 46, the fade
		// starts at 45 and the scene loads at 0.
		puttonwait = 105;
		if (PlayerPrefs.HasKey("ContData_CStage") == false) {
			GameObject.Find("button_continue").GetComponent<SpriteRenderer>().color = new Color(0.5f, 0.5f, 0.5f, 1.0f);
		}
		FadeChange.isFadeIn = true;
	}
	
	// Update is called once per frame
	void Update () {
		// puttonnum -1 means idle. Once a button is chosen, all further clicks are ignored until
		// the scene loads.
		if (puttonnum == -1) {
			if (Input.GetMouseButtonDown(0) == true) {
				mpos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				col = Physics2D.OverlapPoint(mpos);
				if (col != null) {
					if (col.gameObject.tag == "Button_NewGame") {
						buttonSR = col.gameObject.GetComponent<SpriteRenderer>();
						soundM.sePlay(1, 0.75f);
						puttonnum = 0;
					} else if (col.gameObject.tag == "Button_Continue") {
						// Without the saved key the click is ignored and puttonnum stays -1.
						if (PlayerPrefs.HasKey("ContData_CStage") == true) {
							buttonSR = col.gameObject.GetComponent<SpriteRenderer>();
							soundM.sePlay(1, 0.75f);
							puttonnum = 1;
						}
					} else if (col.gameObject.tag == "Button_Manual") {
						buttonSR = col.gameObject.GetComponent<SpriteRenderer>();
						soundM.sePlay(1, 0.75f);
						puttonnum = 2;
					} else if (col.gameObject.tag == "Button_STest") {
						buttonSR = col.gameObject.GetComponent<SpriteRenderer>();
						soundM.sePlay(1, 0.75f);
						puttonnum = 3;
					}
				}
			}
		} else {
			puttonwait = puttonwait - 1;
			if (puttonwait > 45) {
				// From puttonwait 104 down to 46, the button turns grey at remainder 9 and back to
				// white at 4, a 10-frame blink.
				if ((puttonwait - 45) % 10 == 9) {
					buttonSR.color = new Color(0.5f, 0.5f, 0.5f, 1.0f);
				} else if ((puttonwait - 45) % 10 == 4) {
					buttonSR.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
				}
			} else if (puttonwait == 45) {
				FadeChange.isFadeOut = true;
			} else if (puttonwait <= 0) {
				// Keeps the SoundManager alive across the scene load for every choice.
				DontDestroyOnLoad(GameObject.Find("SoundManager"));
				switch (puttonnum) {
					case 0:
						Game_WarpJudge.stage = 0;
						Game_WarpJudge.stage = 0;
						Game_WarpJudge.cstage = 0;
						Game_WarpJudge.zanki = 5;
						Game_MyCtrl.mychr = 0;
						Application.LoadLevel("ssel");
						break;
					case 1:
						Game_WarpJudge.stage = 0;
						Game_WarpJudge.stage = 0;
						// Resumes from the saved stage, or 0 if the key is missing. Otherwise this
						// is the same setup as a new game: five lives and character 0.
						Game_WarpJudge.cstage = PlayerPrefs.GetInt("ContData_CStage", 0);
						Game_WarpJudge.zanki = 5;
						Game_MyCtrl.mychr = 0;
						Application.LoadLevel("ssel");
						break;
					case 2:
						Application.LoadLevel("manual");
						break;
					case 3:
						// Only the sound test stops the music before loading.
						soundM.bgmStop();
						Application.LoadLevel("stest");
						break;
				}
			}
		}
	}
}
