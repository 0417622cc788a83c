using UnityEngine;
using UnityEngine.UI;
using System;

public class Title_ButtonCtrl : MonoBehaviour {
	private int pbn = 0;
	private int pbc = 0;
	private Vector2 tp;
	private Collider2D col;
	private SpriteRenderer buttonSR;
	private SoundManager soundM;

	// Use this for initialization
	void Start () {
		GameObject.Find("Copyright").GetComponent<Text>().text = "(C) RK-482730 2017-" + DateTime.Now.Year.ToString();
		soundM = GameObject.Find("SoundManager").GetComponent<SoundManager>();
		soundM.bgmStop();
		pbn = -1;
		pbc = 105;
		// The Continue button is only greyed here. The Update check blocks the click as well.
		if (PlayerPrefs.HasKey("ContData_CStage") == false) {
			GameObject.Find("button_continue").GetComponent<SpriteRenderer>().color = new Color(0.5f, 0.5f, 0.5f, 1.0f);
		}
		FadeChange.isFadeIn = true;
	}
	
	// Update is called once per frame
	void Update () {
		// pbn -1 means idle. Once a button is chosen, all further clicks are ignored until the
		// scene loads.
		if (pbn == -1) {
			if (Input.GetMouseButtonDown(0) == true) {
				tp = Camera.main.ScreenToWorldPoint(Input.mousePosition);
				col = Physics2D.OverlapPoint(tp);
				if (col != null) {
					if (col.gameObject.tag == "Button_NewGame") {
						buttonSR = col.gameObject.GetComponent<SpriteRenderer>();
						soundM.sePlay(1, 0.75f);
						pbn = 0;
					} else if (col.gameObject.tag == "Button_Continue") {
						if (PlayerPrefs.HasKey("ContData_CStage") == true) {
							buttonSR = col.gameObject.GetComponent<SpriteRenderer>();
							soundM.sePlay(1, 0.75f);
							pbn = 1;
						}
					} else if (col.gameObject.tag == "Button_Manual") {
						buttonSR = col.gameObject.GetComponent<SpriteRenderer>();
						soundM.sePlay(1, 0.75f);
						pbn = 2;
					} else if (col.gameObject.tag == "Button_STest") {
						buttonSR = col.gameObject.GetComponent<SpriteRenderer>();
						soundM.sePlay(1, 0.75f);
						pbn = 3;
					}
				}
			}
		} else {
			pbc = pbc - 1;
			if (pbc > 45) {
				// From pbc 104 down to 46, the button turns grey at remainder 9 and back to white
				// at 4, a 10-frame blink.
				if ((pbc - 45) % 10 == 9) {
					buttonSR.color = new Color(0.5f, 0.5f, 0.5f, 1.0f);
				} else if ((pbc - 45) % 10 == 4) {
					buttonSR.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
				}
			} else if (pbc == 45) {
				FadeChange.isFadeOut = true;
			} else if (pbc <= 0) {
				// Keeps the SoundManager alive into the next scene, which finds it by name.
				DontDestroyOnLoad(GameObject.Find("SoundManager"));
				switch (pbn) {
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
						// Falls back to 0 if the key is missing; the button check normally
						// prevents that case.
						Game_WarpJudge.cstage = PlayerPrefs.GetInt("ContData_CStage", 0);
						Game_WarpJudge.zanki = 5;
						Game_MyCtrl.mychr = 0;
						Application.LoadLevel("ssel");
						break;
					case 2:
						Application.LoadLevel("manual");
						break;
					case 3:
						soundM.bgmStop();
						Application.LoadLevel("stest");
						break;
				}
			}
		}
	}
}
