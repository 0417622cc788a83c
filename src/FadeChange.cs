using UnityEngine;

/// <summary>
/// Screen cover of each scene. Callers only set isFadeIn or isFadeOut; the cover then goes from
/// opaque to clear, or clear to opaque, in 20 frames, and the flag is cleared here.
/// </summary>
public class FadeChange : MonoBehaviour {
	public static bool isFadeIn = false;
	public static bool isFadeOut = false;
	float alpha = 1f;
	float fadev = 0f;
	SpriteRenderer coverSR;

	void Start () {
		coverSR = GetComponent<SpriteRenderer> ();
	}

	void Update () {
		if (isFadeIn) {
			isFadeIn = false;
			alpha = 1f;
			fadev = -0.05f;
		} else if (isFadeOut) {
			isFadeOut = false;
			alpha = 0f;
			fadev = 0.05f;
		}
		alpha = Mathf.Min (Mathf.Max (alpha + fadev, 0f), 1f);
		coverSR.color = new Color (0f, 0f, 0f, alpha);
	}
}
