// Plain stand-in for the Unity engine's player loop, which a host drives: Start loads the first
// scene through the host's loader, each Step runs one frame (input, Start, Update, coroutines,
// triggers, then the destroys and the scene load asked for during the frame). Scene loads, quit
// and sounds each print one line; an exception in a script is printed and the frame goes on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const float FrameStep = 0.1f;
		public static int scene { get; private set; }
		public static bool quit { get; internal set; }
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Object> destroyQueue = new List<Object>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();
		static Action<int> loader;
		internal static int levelToLoad = -1;

		class Coroutine
		{
			public MonoBehaviour owner;
			public IEnumerator routine;
			public float wait;
		}

		// Active objects in creation order, persistent ones included.
		public static IEnumerable<GameObject> Objects
		{
			get { return objects.Where(o => !o.destroyed && o.activeInHierarchy).ToList(); }
		}

		// Clears everything, then loads the first scene through the host's loader.
		public static void Start(int firstScene, Action<int> sceneLoader)
		{
			foreach (GameObject o in objects)
				o.persistent = false;
			loader = sceneLoader;
			quit = false;
			levelToLoad = -1;
			Time.timeScale = 1;
			Random.generator = new System.Random(0);
			Input.Clear();
			Load(firstScene);
		}

		public static void Step()
		{
			Time.deltaTime = FrameStep * Time.timeScale;
			Input.NextFrame();
			RunStarts();
			foreach (MonoBehaviour mb in Behaviours().Where(b => b.started))
			{
				if (Runs(mb))
					Send(mb, "Update");
			}
			foreach (Coroutine co in coroutines.ToList())
			{
				co.wait -= Time.deltaTime;
				if (co.wait <= 0)
					Advance(co);
			}
			Triggers();
			EndOfFrame();
		}

		// Calls a message by name, private or not, on the script; prints what it throws.
		public static void Send(Component target, string message, params object[] args)
		{
			for (Type t = target.GetType(); t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == message && x.GetParameters().Length == args.Length);
				if (m == null)
					continue;
				try
				{
					m.Invoke(target, args);
				}
				catch (TargetInvocationException e)
				{
					Console.WriteLine("exception in " + t.Name + "." + message + ": " + e.InnerException.GetType().Name + ": " + e.InnerException.Message);
				}
				return;
			}
		}

		internal static void Wake(Component c)
		{
			if (c.awake || !(c is MonoBehaviour mb))
				return;
			c.awake = true;
			Send(c, "Awake");
			if (mb.enabled && !mb.destroyed)
				Send(c, "OnEnable");
		}

		internal static void Destroy(Object obj)
		{
			if (obj.destroyed)
				return;
			if (obj is GameObject go)
			{
				foreach (GameObject o in objects.Where(o => !o.destroyed && o.transform.IsUnder(go.transform)))
				{
					o.destroyed = true;
					o.components.ForEach(c => c.destroyed = true);
					destroyQueue.Add(o);
				}
			}
			else
			{
				obj.destroyed = true;
				destroyQueue.Add(obj);
			}
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine co = new Coroutine { owner = owner, routine = routine };
			coroutines.Add(co);
			Advance(co);
		}

		static void Advance(Coroutine co)
		{
			if (co.owner.destroyed || !co.routine.MoveNext())
			{
				coroutines.Remove(co);
				return;
			}
			co.wait = co.routine.Current is WaitForSeconds w ? w.seconds : 0;
		}

		static List<MonoBehaviour> Behaviours()
		{
			return objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
		}

		static bool Runs(MonoBehaviour mb)
		{
			return !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy;
		}

		// Start comes before a script's first Update, and also for scripts that a Start created.
		static void RunStarts()
		{
			List<MonoBehaviour> fresh;
			while ((fresh = Behaviours().Where(b => !b.started && Runs(b)).ToList()).Count > 0)
			{
				foreach (MonoBehaviour mb in fresh)
				{
					mb.started = true;
					Send(mb, "Start");
				}
			}
		}

		// Two enabled colliders whose spheres overlap enter each other's trigger once.
		static void Triggers()
		{
			List<Collider> colliders = Objects.SelectMany(o => o.components).OfType<Collider>().Where(c => c.enabled).ToList();
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < colliders.Count; i++)
			{
				for (int j = i + 1; j < colliders.Count; j++)
				{
					Collider a = colliders[i], b = colliders[j];
					if (Vector3.Distance(a.transform.position, b.transform.position) >= a.radius + b.radius)
						continue;
					now.Add((a, b));
					if (touching.Contains((a, b)))
						continue;
					a.gameObject.components.OfType<MonoBehaviour>().ToList().ForEach(s => Send(s, "OnTriggerEnter", b));
					b.gameObject.components.OfType<MonoBehaviour>().ToList().ForEach(s => Send(s, "OnTriggerEnter", a));
				}
			}
			touching.Clear();
			touching.UnionWith(now);
		}

		static void EndOfFrame()
		{
			while (destroyQueue.Count > 0)
			{
				Object obj = destroyQueue[0];
				destroyQueue.RemoveAt(0);
				if (obj is GameObject go)
				{
					go.components.Where(c => c.awake).ToList().ForEach(c => Send(c, "OnDestroy"));
					objects.Remove(go);
				}
				else if (obj is Component c && c.gameObject.components.Remove(c) && c.awake)
				{
					Send(c, "OnDestroy");
				}
			}
			if (levelToLoad >= 0)
			{
				int level = levelToLoad;
				levelToLoad = -1;
				Load(level);
			}
		}

		// Every object not kept by DontDestroyOnLoad goes, then the host builds the scene.
		static void Load(int level)
		{
			objects.Where(o => !o.transform.root.gameObject.persistent).ToList().ForEach(Destroy);
			coroutines.Clear();
			touching.Clear();
			EndOfFrame();
			scene = level;
			Console.WriteLine("scene " + level + " loaded");
			loader(level);
			EndOfFrame();
			RunStarts();
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime { get; internal set; }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Application
	{
		// Carried out at the end of the frame.
		public static void LoadLevel(int index)
		{
			Engine.levelToLoad = index;
		}

		public static void Quit()
		{
			Engine.quit = true;
			Console.WriteLine("quit");
		}

		public static float GetStreamProgressForLevel(int levelIndex)
		{
			return 1;
		}
	}

	public enum KeyCode { None = 0, Escape = 27 }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	// What the host queues is what the next frame sees.
	public static class Input
	{
		static List<KeyCode> queuedKeys = new List<KeyCode>(), keys = new List<KeyCode>();
		static List<Touch> queuedTouches = new List<Touch>();

		public static Touch[] touches { get; private set; } = new Touch[0];

		public static int touchCount
		{
			get { return touches.Length; }
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return keys.Contains(key);
		}

		public static void Queue(KeyCode key)
		{
			queuedKeys.Add(key);
		}

		public static void Queue(Touch touch)
		{
			queuedTouches.Add(touch);
		}

		internal static void NextFrame()
		{
			keys = queuedKeys;
			queuedKeys = new List<KeyCode>();
			touches = queuedTouches.ToArray();
			queuedTouches.Clear();
		}

		internal static void Clear()
		{
			queuedKeys.Clear();
			queuedTouches.Clear();
			NextFrame();
		}
	}
}
