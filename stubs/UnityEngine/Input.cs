// Stand-in for the Unity engine: mouse, buttons, axes and touches, set by the host between frames.
using System.Collections.Generic;

namespace UnityEngine {
	public struct Touch {
		public Vector2 position;
	}

	public static class Input {
		static bool clicked;
		static HashSet<string> held = new HashSet<string>();
		static Dictionary<string, float> axes = new Dictionary<string, float>();
		public static Vector3 mousePosition;
		public static bool touchSupported;
		public static Touch[] touches = new Touch[0];
		public static int touchCount { get { return touches.Length; } }

		// A click is seen by GetMouseButtonDown(0) during the next frame only.
		public static void Click(float x, float y) {
			mousePosition = new Vector3(x, y, 0f);
			clicked = true;
		}
		internal static void EndFrame() { clicked = false; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && clicked; }

		public static void SetButton(string name, bool down) {
			if (down) held.Add(name); else held.Remove(name);
		}
		public static bool GetButton(string name) { return held.Contains(name); }

		public static void SetAxis(string name, float value) { axes[name] = value; }
		public static float GetAxisRaw(string name) {
			float v;
			return axes.TryGetValue(name, out v) ? v : 0f;
		}
	}

	// The screen is 400x240 pixels; one pixel is 0.01 world units, centred on (200,120).
	public class Camera {
		public static Camera main = new Camera();
		public Vector3 ScreenToWorldPoint(Vector3 p) {
			return new Vector3((p.x - 200f) * 0.01f, (p.y - 120f) * 0.01f, p.z);
		}
	}
}
