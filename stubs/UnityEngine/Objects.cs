// Plain stand-in for the Unity engine: objects, game objects and components, as the game's scripts
// use them. The frames, scene loads and messages are run by Engine (Engine.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		// Takes effect at the end of the frame; from now on the object gets no more messages.
		public static void Destroy(Object obj)
		{
			Engine.Destroy(obj);
		}

		// Keeps the whole hierarchy of the object (or of the component's object) across scene loads.
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.transform.root.gameObject.persistent = true;
		}

		// Clones a prefab with its components into the scene, named "NAME(Clone)".
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject prefab = (GameObject)original;
			GameObject clone = new GameObject(prefab.name + "(Clone)") { tag = prefab.tag, activeSelf = prefab.activeSelf };
			clone.transform.position = position;
			foreach (Component c in prefab.components.Where(c => !(c is Transform)))
			{
				clone.AddComponent(c.Clone());
			}
			return clone;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly Transform transform = new Transform();
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelf = true;
		internal bool persistent;

		public GameObject(string name)
		{
			this.name = name;
			AddComponent(transform);
			Engine.objects.Add(this);
		}

		public GameObject gameObject
		{
			get { return this; }
		}

		public bool activeInHierarchy
		{
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		// The first active object of that name, in creation order.
		public static GameObject Find(string name)
		{
			return Engine.objects.FirstOrDefault(o => o.name == name && !o.destroyed && o.activeInHierarchy);
		}

		public T GetComponent<T>() where T : class
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>() where T : class
		{
			return components.OfType<T>().ToArray();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			return (T)AddComponent(new T());
		}

		// The host hands in a script that a factory built; it wakes at once on an active object.
		public Component AddComponent(Component component)
		{
			component.gameObject = this;
			components.Add(component);
			if (activeInHierarchy)
			{
				Engine.Wake(component);
			}
			return component;
		}

		public void SetActive(bool value)
		{
			List<GameObject> tree = Engine.objects.Where(o => o.transform.IsUnder(transform) && o.activeInHierarchy != value).ToList();
			activeSelf = value;
			foreach (Component c in tree.Where(o => o.activeInHierarchy == value).SelectMany(o => o.components).ToList())
			{
				if (value)
					Engine.Wake(c);
				else if (c is Behaviour b && b.enabled)
					Engine.Send(c, "OnDisable");
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		internal bool awake;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T>() where T : class
		{
			return gameObject.GetComponent<T>();
		}

		internal Component Clone()
		{
			Component copy = (Component)MemberwiseClone();
			copy.awake = false;
			if (copy is MonoBehaviour mb)
				mb.started = false;
			return copy;
		}
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;

		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				if (isEnabled == value)
					return;
				isEnabled = value;
				if (awake && gameObject.activeInHierarchy)
					Engine.Send(this, value ? "OnEnable" : "OnDisable");
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public MonoBehaviour(UIntPtr ptr)
		{
		}

		// Runs to the first yield now; WaitForSeconds then counts scaled time.
		public void StartCoroutine(IEnumerator routine)
		{
			Engine.StartCoroutine(this, routine);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 forward = new Vector3(0, 0, 1);
		public Transform parent;

		public Transform root
		{
			get { return parent == null ? this : parent.root; }
		}

		public void LookAt(Transform target)
		{
			forward = (target.position - position).normalized;
		}

		internal bool IsUnder(Transform top)
		{
			return this == top || (parent != null && parent.IsUnder(top));
		}
	}
}
