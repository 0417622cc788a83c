// Stand-in for the Unity engine: sprites, text, sound, saved settings and resources. Nothing is
// drawn or heard; sound is printed as a trace line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine {
	public class Sprite : Object {
		public Sprite(string name) { this.name = name; }
	}

	public class SpriteRenderer : Behaviour {
		public Sprite sprite;
		public Color color = new Color(1f, 1f, 1f, 1f);
		public bool flipX, flipY;
		public int sortingOrder;
	}

	public class AudioClip : Object {
		public AudioClip(string name) { this.name = name; }
	}

	public class AudioSource : Behaviour {
		public AudioClip clip;
		public float volume = 1f;
		public bool loop;
		public bool isPlaying;

		static string Vol(float v) { return v.ToString("0.###", CultureInfo.InvariantCulture); }
		public void Play() {
			isPlaying = true;
			Console.WriteLine("bgm " + clip.name + " vol " + Vol(volume) + (loop ? " loop" : " once"));
		}
		public void Stop() {
			isPlaying = false;
			Console.WriteLine("bgm stop");
		}
		public void PlayOneShot(AudioClip c, float vol) {
			Console.WriteLine("se " + c.name + " vol " + Vol(vol));
		}
	}

	public class TextAsset : Object {
		public string text;
	}

	public static class Resources {
		static Dictionary<string, Object> assets = new Dictionary<string, Object>();

		// A prefab registered here is an asset: it leaves the scene and is only copied.
		public static void Register(string path, GameObject prefab) {
			SceneManagement.SceneManager.Unlist(prefab);
			assets[path] = prefab;
		}

		public static Object Load(string path) {
			Object o;
			if (assets.TryGetValue(path, out o)) return o;
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".csv");
			return File.Exists(file) ? new TextAsset { name = path, text = File.ReadAllText(file) } : null;
		}
	}

	// Integer settings kept in a small "key=value" text file whose path the host or a test sets.
	public static class PlayerPrefs {
		static string file;
		static Dictionary<string, int> data = new Dictionary<string, int>();

		public static void Open(string path) {
			file = path;
			data.Clear();
			if (File.Exists(path))
				foreach (string line in File.ReadAllLines(path)) {
					string[] kv = line.Split('=');
					if (kv.Length == 2) data[kv[0]] = int.Parse(kv[1]);
				}
		}
		public static bool HasKey(string key) { return data.ContainsKey(key); }
		public static int GetInt(string key, int defaultValue) {
			int v;
			return data.TryGetValue(key, out v) ? v : defaultValue;
		}
		public static void SetInt(string key, int value) { data[key] = value; }
		public static void Save() {
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> kv in data) lines.Add(kv.Key + "=" + kv.Value);
			File.WriteAllLines(file, lines);
		}
	}
}

namespace UnityEngine.UI {
	public class Text : Behaviour {
		public string text;
	}
}
