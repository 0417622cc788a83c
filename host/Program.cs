// The start: plays the engine's part for the game scripts. It begins at the logo, then reads one
// command a line from standard input (see README) and prints what a player would see and hear.
using System;
using System.Globalization;
using System.IO;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program {
	public static void Main (string[] args) {
		// The flag may stand anywhere among the arguments. It also decides whether the game scene
		// gets its on-screen pads.
		Scenes.touch = Array.IndexOf (args, "--touch") >= 0;
		Input.touchSupported = Scenes.touch;
		PlayerPrefs.Open (Path.Combine (AppContext.BaseDirectory, "PlayerPrefs.txt"));
		Scenes.Register ();
		SceneManager.LoadScene ("rogo");
		string line;
		// Runs until standard input ends. Only wait and click advance frames; the other commands
		// set state that the next frame reads.
		while ((line = Console.ReadLine ()) != null)
			Run (line);
	}

	public static void Run (string line) {
		string[] w = line.Trim ().Split (' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0)
			return;
		switch (w [0]) {
		case "wait":
			for (int i = int.Parse (w [1]); i > 0; i--)
				SceneManager.RunFrame ();
			break;
		case "click":
			// Coordinates are screen pixels, read in the invariant culture so that 200.5 parses
			// the same in every locale.
			Input.Click (float.Parse (w [1], CultureInfo.InvariantCulture), float.Parse (w [2], CultureInfo.InvariantCulture));
			SceneManager.RunFrame ();
			break;
		case "hold":
		case "release":
			Press (w [1], w [0] == "hold");
			break;
		case "touch":
			// One touch at a time, which lasts until untouch or until the next touch replaces it.
			Input.touches = new Touch[] { new Touch { position = new Vector2 (float.Parse (w [1], CultureInfo.InvariantCulture), float.Parse (w [2], CultureInfo.InvariantCulture)) } };
			break;
		case "untouch":
			Input.touches = new Touch[0];
			break;
		case "dump":
			if (w.Length > 1)
				DumpOne (w [1]);
			else
				foreach (GameObject go in SceneManager.Objects ())
					if (go.transform.parent == null)
						Console.WriteLine (Describe (go));
			break;
		default:
			Console.WriteLine ("unknown command: " + line);
			break;
		}
	}

	// Each arrow axis follows the keys still held: Right - Left, Up - Down.
	static void Press (string name, bool down) {
		Input.SetButton (name, down);
		// Holding Left and Right together gives 0.
		Input.SetAxis ("Arrow_X", (Input.GetButton ("Right") ? 1 : 0) - (Input.GetButton ("Left") ? 1 : 0));
		Input.SetAxis ("Arrow_Y", (Input.GetButton ("Up") ? 1 : 0) - (Input.GetButton ("Down") ? 1 : 0));
	}

	static string Describe (GameObject go) {
		Vector3 p = go.transform.position;
		SpriteRenderer sr = go.GetComponent<SpriteRenderer> ();
		Text text = go.GetComponent<Text> ();
		// An object with no SpriteRenderer prints as opaque white, (1,1,1,1).
		Color c = sr != null ? sr.color : new Color (1f, 1f, 1f, 1f);
		return string.Format (CultureInfo.InvariantCulture, "{0} tag={1} pos=({2:0.00},{3:0.00}) sprite={4} color=({5:0.##},{6:0.##},{7:0.##},{8:0.##}){9}",
			go.name, go.tag, p.x, p.y, sr != null && sr.sprite != null ? sr.sprite.name : "-", c.r, c.g, c.b, c.a,
			text != null ? " text=\"" + text.text + "\"" : "");
	}

	static void DumpOne (string name) {
		GameObject go = GameObject.Find (name);
		if (go == null) {
			Console.WriteLine (name + " not found");
			return;
		}
		Console.WriteLine (Describe (go));
		StringBuilder sb = new StringBuilder ();
		foreach (Transform child in go.transform) {
			SpriteRenderer sr = child.GetComponent<SpriteRenderer> ();
			// One character per child. Font sprites are named by their character, so a
			// CharParent's line spells out its text, e.g. X2.
			sb.Append (sr != null && sr.sprite != null ? sr.sprite.name : ".");
		}
		Console.WriteLine (sb.ToString ());
	}
}
