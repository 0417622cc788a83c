/*
 * Runs the sound test screen: it stops any music and shows two two-digit track counters. Clicks
 * step either counter, play the chosen sound or start the exit. The exit blinks the OK button,
 * fades out, stops the music and loads the title, keeping the sound object alive.
 */
using UnityEngine;
using UnityEngine.UI;

public class STest_ButtonCtrl : MonoBehaviour {
	int bgmtrack;
	int setrack;
	int puttonnum;
	int puttonwait;
	Vector2 mpos;
	Collider2D col;
	CharParent charPBGM;
	CharParent charPSE;
	SpriteRenderer buttonSR;
	SoundManager soundM;

	void Start () {
		GameObject.Find ("CharParent_STestNC").GetComponent<CharParent> ().SetText ("SOUND TEST MODE", 1f, 1f, 1f);
		GameObject.Find ("CharParent_BGMNC").GetComponent<CharParent> ().SetText ("BGM", 0.5f, 0.5f, 0.75f);
		GameObject.Find ("CharParent_SENC").GetComponent<CharParent> ().SetText ("SE", 0.75f, 0.5f, 0.5f);
		charPBGM = GameObject.Find ("CharParent_BGMTrack").GetComponent<CharParent> ();
		charPSE = GameObject.Find ("CharParent_SETrack").GetComponent<CharParent> ();
		soundM = GameObject.Find ("SoundManager").GetComponent<SoundManager> ();
		soundM.bgmStop ();
		bgmtrack = 0;
		setrack = 0;
		charPBGM.SetText (bgmtrack.ToString ("D2"), 1f, 1f, 1f);
		charPSE.SetText (setrack.ToString ("D2"), 1f, 1f, 1f);
		puttonnum = -1;
		puttonwait = 105;
		FadeChange.isFadeIn = true;
	}

	void Update () {
		if (puttonnum == -1) {
			if (Input.GetMouseButtonDown (0)) {
				mpos = Camera.main.ScreenToWorldPoint (Input.mousePosition);
				col = Physics2D.OverlapPoint (mpos);
				if (col != null) {
					if (col.gameObject.tag == "Button_OK") {
						buttonSR = col.gameObject.GetComponent<SpriteRenderer> ();
						soundM.sePlay (2, 0.75f);
						puttonnum = 0;
					} else if (col.gameObject.tag == "Button_BNext") {
						// Wraps over 12 values: 0 stands for silence, and 1 to 11 map to music
						// tracks 0 to 10.
						bgmtrack = (bgmtrack + 1) % 12;
						charPBGM.SetText (bgmtrack.ToString ("D2"), 1f, 1f, 1f);
					} else if (col.gameObject.tag == "Button_BPrev") {
						// Adding 11 instead of subtracting 1 keeps the result non-negative, so 0
						// steps back to 11.
						bgmtrack = (bgmtrack + 11) % 12;
						charPBGM.SetText (bgmtrack.ToString ("D2"), 1f, 1f, 1f);
					} else if (col.gameObject.tag == "Button_BPlay") {
						// A counter value of 0 stops the music; otherwise the value is shifted
						// down by one to match the music list.
						if (bgmtrack == 0)
							soundM.bgmStop ();
						else
							soundM.bgmPlay (bgmtrack - 1, 0.5f);
					} else if (col.gameObject.tag == "Button_SNext") {
						// Sound effects wrap over 27 values and are passed to sePlay unshifted.
						setrack = (setrack + 1) % 27;
						charPSE.SetText (setrack.ToString ("D2"), 1f, 1f, 1f);
					} else if (col.gameObject.tag == "Button_SPrev") {
						setrack = (setrack + 26) % 27;
						charPSE.SetText (setrack.ToString ("D2"), 1f, 1f, 1f);
					} else if (col.gameObject.tag == "Button_SPlay") {
						soundM.sePlay (setrack, 0.75f);
					}

				}
			}
		} else {
			// Uses the same exit countdown as the other button screens: blink until 46, fade at
			// 45, load at 0.
			puttonwait -= 1;
			if (puttonwait > 45) {
				if ((puttonwait - 45) % 10 == 9)
					buttonSR.color = new Color (0.5f, 0.5f, 0.5f, 1);
				else if ((puttonwait - 45) % 10 == 4)
					buttonSR.color = new Color (1f, 1f, 1f, 1);
			} else if (puttonwait == 45) {
				FadeChange.isFadeOut = true;
			} else if (puttonwait <= 0) {
				soundM.bgmStop ();
				DontDestroyOnLoad (GameObject.Find ("SoundManager"));
				Application.LoadLevel ("title");
			}
		}
	}
}
