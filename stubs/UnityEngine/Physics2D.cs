// Stand-in for the Unity engine: 2D box colliders, point queries and the box overlap the trigger
// events use.
namespace UnityEngine {
	/// <summary>
	/// Colliders here are axis-aligned boxes scaled by the object's own localScale, ignoring
	/// rotation and parent scale, unlike Unity, and the default point query tests every layer,
	/// including Ignore Raycast.
	/// </summary>
	internal struct Rect2 {
		public float x0, y0, x1, y1;
		public bool Overlaps(Rect2 o) { return x0 < o.x1 && o.x0 < x1 && y0 < o.y1 && o.y0 < y1; }
		public bool Contains(Vector2 p) { return x0 <= p.x && p.x <= x1 && y0 <= p.y && p.y <= y1; }
	}

	public class Collider2D : Behaviour {
		internal virtual Rect2 Box() { return new Rect2(); }
	}

	public class BoxCollider2D : Collider2D {
		public Vector2 offset;
		public Vector2 size = new Vector2(1f, 1f);

		// Bounds: position + offset times scale, size times scale.
		internal override Rect2 Box() {
			Vector3 p = transform.position, s = transform.localScale;
			float cx = p.x + offset.x * s.x, cy = p.y + offset.y * s.y;
			float hw = System.Math.Abs(size.x * s.x) / 2f, hh = System.Math.Abs(size.y * s.y) / 2f;
			return new Rect2 { x0 = cx - hw, y0 = cy - hh, x1 = cx + hw, y1 = cy + hh };
		}
	}

	public static class Physics2D {
		public static Collider2D OverlapPoint(Vector2 point) { return OverlapPoint(point, -1); }
		public static Collider2D OverlapPoint(Vector2 point, int layerMask) {
			foreach (GameObject go in SceneManagement.SceneManager.objects)
				if (go && ((1 << go.layer) & layerMask) != 0)
					foreach (Component c in go.components)
						if (c is Collider2D col && col.enabled && col.Box().Contains(point)) return col;
			return null;
		}
	}
}
