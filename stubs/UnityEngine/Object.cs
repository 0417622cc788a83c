// Stand-in for the Unity engine: objects, components and transforms, only as far as the game and
// its host use them. Not the engine itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine {
	public class Object {
		public string name;
		internal bool destroyed;

		// Unity's rule: a destroyed object compares equal to null and tests false.
		public static bool operator ==(Object a, Object b) {
			bool an = a is null || a.destroyed, bn = b is null || b.destroyed;
			return an || bn ? an && bn : ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return !(o is null) && !o.destroyed; }
		public override bool Equals(object o) { return o is Object ob ? this == ob : o == null && !this; }
		public override int GetHashCode() { return base.GetHashCode(); }

		public static T Instantiate<T>(T original) where T : Object {
			return (T)(Object)GameObject.Clone(original as GameObject, null);
		}
		// Game objects only; they go at the end of the frame.
		public static void Destroy(Object obj) {
			if (obj is GameObject go) SceneManager.pendingDestroy.Add(go);
		}
		public static void DontDestroyOnLoad(Object obj) {
			if (obj is GameObject go) go.kept = true;
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public int layer;
		public Transform transform;
		internal bool kept;
		internal List<Component> components = new List<Component>();

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			SceneManager.objects.Add(this);
		}

		public static GameObject Find(string name) {
			foreach (GameObject go in SceneManager.objects)
				if (go && go.name == name) return go;
			return null;
		}

		public T GetComponent<T>() where T : class {
			foreach (Component c in components)
				if (c is T t) return t;
			return null;
		}

		public T AddComponent<T>() where T : Component, new() {
			return (T)Attach(new T());
		}

		Component Attach(Component c) {
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour mb) SceneManager.behaviours.Add(mb);
			return c;
		}

		// Copies a prefab or a live object with its components and children; public fields are
		// copied as Unity copies serialized ones, private state starts fresh.
		internal static GameObject Clone(GameObject src, Transform parent) {
			GameObject go = new GameObject(src.name + (parent ? "" : "(Clone)"));
			go.tag = src.tag;
			go.layer = src.layer;
			go.transform.localPosition = src.transform.localPosition;
			go.transform.localScale = src.transform.localScale;
			go.transform.rotation = src.transform.rotation;
			go.transform.parent = parent;
			foreach (Component c in src.components) {
				if (c is Transform) continue;
				Component copy = (Component)Activator.CreateInstance(c.GetType());
				foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
					f.SetValue(copy, f.GetValue(c));
				go.Attach(copy);
			}
			foreach (Transform child in src.transform)
				Clone(child.gameObject, go.transform);
			return go;
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;
	}

	public class Transform : Component, IEnumerable {
		Transform par;
		internal List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);
		public Quaternion rotation = Quaternion.Euler(0f, 0f, 0f);

		public Transform parent {
			get { return par; }
			set {
				if (par) par.children.Remove(this);
				par = value;
				if (par) par.children.Add(this);
			}
		}
		// Children follow their parent's position; scale and rotation are each object's own.
		public Vector3 position {
			get { return par ? par.position + localPosition : localPosition; }
			set { localPosition = par ? value - par.position : value; }
		}
		public void Rotate(Vector3 euler) {
			rotation = Quaternion.Euler(rotation.eulerAngles + euler);
		}
		public IEnumerator GetEnumerator() { return new List<Transform>(children).GetEnumerator(); }
	}
}
