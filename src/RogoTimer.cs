/*
 * Counts frames: fades in on the first, starts fading out at 200, and loads the title at 240.
 */
using UnityEngine;
using UnityEngine.UI;

public class RogoTimer : MonoBehaviour {
	int rogocnt = 0;
	void Start () {
		rogocnt = 0;
	}
	
	void Update () {
		rogocnt += 1;
		if (rogocnt == 1)
			FadeChange.isFadeIn = true;
		else if (rogocnt == 200)
			FadeChange.isFadeOut = true;
		else if (rogocnt == 240)
			Application.LoadLevel ("title");
	}
}
