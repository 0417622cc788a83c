using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Drives the real scenes through the host's scene builders and commands, and reads what it prints.
static class Play {
	static StringWriter output;

	static Play () {
		Scenes.Register ();
	}

	// A fresh start at a scene: no save, no input held, a new trace.
	public static void Start (string scene, bool touch = false) {
		output = new StringWriter ();
		Console.SetOut (output);
		string prefs = Path.Combine (Path.GetTempPath (), "prefs-" + Guid.NewGuid () + ".txt");
		PlayerPrefs.Open (prefs);
		foreach (string b in new[] { "Up", "Down", "Left", "Right", "Jump", "Attack", "Special", "Pause" })
			Program.Run ("release " + b);
		Program.Run ("untouch");
		Scenes.touch = touch;
		Input.touchSupported = touch;
		SceneManager.LoadScene (scene);
	}

	// Runs commands and returns what was printed since the last call.
	public static string Do (params string[] commands) {
		foreach (string c in commands)
			Program.Run (c);
		string printed = output.ToString ();
		output.GetStringBuilder ().Clear ();
		return printed;
	}

	// The live enemies under EnemyParent whose sprite starts with the given name.
	public static IEnumerable<Game_EnemyCtrl> Enemies (string sprite) {
		foreach (Transform t in GameObject.Find ("EnemyParent").transform)
			if (t.GetComponent<SpriteRenderer> ().sprite?.name.StartsWith (sprite) == true)
				yield return t.GetComponent<Game_EnemyCtrl> ();
	}

	// The first of them, or null.
	public static Game_EnemyCtrl Enemy (string sprite) {
		foreach (Game_EnemyCtrl enemy in Enemies (sprite))
			return enemy;
		return null;
	}

	// Starts a stage with Mona and returns its EnemyParent's spawner, after the first frame.
	public static Game_EnemyBorn Stage (int stage, int cstage = 0, int zanki = 5) {
		Game_WarpJudge.stage = stage;
		Game_WarpJudge.cstage = cstage;
		Game_WarpJudge.zanki = zanki;
		Game_MyCtrl.mychr = 0;
		Start ("game");
		Do ("wait 1");
		return GameObject.Find ("EnemyParent").GetComponent<Game_EnemyBorn> ();
	}
}
