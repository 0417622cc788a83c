using UnityEngine;

/// <summary>
/// A line of text drawn as one child sprite per character, left-anchored 0.08 apart.
/// font holds the characters from ' ' (32) to '_' (95).
/// </summary>
public class CharParent : MonoBehaviour {
	public Sprite[] font;

	public void SetText (string text, float r, float g, float b) {
		foreach (Transform child in transform)
			Destroy (child.gameObject);
		for (int i = 0; i < text.Length; i++) {
			GameObject chr = new GameObject ("Char");
			SpriteRenderer chrSR = chr.AddComponent<SpriteRenderer> ();
			int code = text [i] - 32;
			chrSR.sprite = (code >= 0 && code < font.Length) ? font [code] : null;
			chrSR.color = new Color (r, g, b, 1f);
			chr.transform.parent = transform;
			chr.transform.localPosition = new Vector3 (i * 0.08f, 0f, 0f);
		}
	}
}
