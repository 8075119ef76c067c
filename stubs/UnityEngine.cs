// Stand-in for the Unity engine, not Unity itself: only the members this project calls.
using System.Collections.Generic;

namespace UnityEngine {
	public class GameObject {
		static List<GameObject> all = new List<GameObject>();
		List<Component> components = new List<Component>();
		/// <summary>
		/// Takes any string, unlike Unity, which throws when setting a tag the project does not
		/// define.
		/// </summary>
		public string tag;

		public GameObject() {
			all.Add(this);
		}

		public static GameObject FindGameObjectWithTag(string tag) {
			return all.FindLast(o => o.tag == tag);
		}

		public T GetComponent<T>() where T : Component {
			return (T)components.Find(c => c is T);
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}
	}

	public class Component {
		public GameObject gameObject;

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component {}

	public class Collider2D : Component {
		public bool enabled = true;
	}

	public class SpriteRenderer : Component {
		public Sprite sprite;
	}

	public class Sprite {}

	public class Collision2D {}
}
