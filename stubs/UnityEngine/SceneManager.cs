// Stand-in for the Unity engine: the scene registry and the frame loop that the engine player runs.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.SceneManagement {
	/// <summary>
	/// Unlike Unity, LoadScene tears down and rebuilds at once instead of on the next frame,
	/// trigger events fire between any two enabled colliders on different objects without a
	/// Rigidbody2D or isTrigger, and an exception from Start, Update or a trigger handler escapes
	/// the frame instead of being logged.
	/// </summary>
	public static class SceneManager {
		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static List<GameObject> pendingDestroy = new List<GameObject>();
		internal static string pendingLoad;
		static Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();

		public static void Register(string name, Action build) { scenes[name] = build; }
		public static GameObject[] Objects() { return objects.ToArray(); }

		// Drops every object not kept by DontDestroyOnLoad, then builds the named scene.
		public static void LoadScene(string name) {
			Console.WriteLine("scene " + name);
			foreach (GameObject go in objects.ToArray())
				if (!Kept(go)) Kill(go);
			touching.Clear();
			scenes[name]();
		}

		static bool Kept(GameObject go) {
			for (Transform t = go.transform; t; t = t.parent)
				if (t.gameObject.kept) return true;
			return false;
		}

		// One frame: Start for new behaviours, Update for all, 2D trigger events, then destroys
		// and a scene load asked for during the frame.
		public static void RunFrame() {
			foreach (MonoBehaviour mb in behaviours.ToArray())
				if (mb && mb.enabled && !mb.started) {
					mb.started = true;
					Call(mb, "Start", null);
				}
			foreach (MonoBehaviour mb in behaviours.ToArray())
				if (mb && mb.enabled && mb.started) Call(mb, "Update", null);
			Triggers();
			foreach (GameObject go in pendingDestroy.ToArray()) Kill(go);
			pendingDestroy.Clear();
			Input.EndFrame();
			if (pendingLoad != null) {
				string name = pendingLoad;
				pendingLoad = null;
				LoadScene(name);
			}
		}

		static void Triggers() {
			List<Collider2D> cols = new List<Collider2D>();
			foreach (GameObject go in objects)
				foreach (Component c in go.components)
					if (c is Collider2D col && col.enabled) cols.Add(col);
			HashSet<(Collider2D, Collider2D)> now = new HashSet<(Collider2D, Collider2D)>();
			for (int i = 0; i < cols.Count; i++) {
				Rect2 a = cols[i].Box();
				for (int j = i + 1; j < cols.Count; j++)
					if (cols[i].gameObject != cols[j].gameObject && a.Overlaps(cols[j].Box()))
						now.Add((cols[i], cols[j]));
			}
			foreach ((Collider2D a, Collider2D b) in now) {
				string ev = touching.Contains((a, b)) ? "OnTriggerStay2D" : "OnTriggerEnter2D";
				Send(a, b, ev);
			}
			foreach ((Collider2D a, Collider2D b) in touching)
				if (!now.Contains((a, b)) && a && b) Send(a, b, "OnTriggerExit2D");
			touching = now;
		}

		static void Send(Collider2D a, Collider2D b, string ev) {
			foreach (Component c in a.gameObject.components.ToArray())
				if (c is MonoBehaviour mb && mb && b) Call(mb, ev, b);
			foreach (Component c in b.gameObject.components.ToArray())
				if (c is MonoBehaviour mb && mb && a) Call(mb, ev, a);
		}

		static void Call(MonoBehaviour mb, string method, Collider2D arg) {
			MethodInfo m = mb.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (m == null) return;
			try {
				m.Invoke(mb, arg == null ? null : new object[] { arg });
			} catch (TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}

		internal static void Unlist(GameObject go) {
			objects.Remove(go);
			behaviours.RemoveAll(mb => ReferenceEquals(mb.gameObject, go));
			foreach (Transform child in go.transform) Unlist(child.gameObject);
		}

		static void Kill(GameObject go) {
			foreach (Transform child in go.transform) Kill(child.gameObject);
			go.destroyed = true;
			foreach (Component c in go.components) c.destroyed = true;
			go.transform.parent = null;
			Unlist(go);
		}
	}
}

namespace UnityEngine {
	public static class Application {
		// Loads at the end of the current frame.
		public static void LoadLevel(string name) { SceneManagement.SceneManager.pendingLoad = name; }
	}
}
