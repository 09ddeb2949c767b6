// Plain stand-in for the Unity engine: math types, PlayerPrefs and the built-in components that the
// game's scripts call (GUI, UI, audio, animation, camera, colliders).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector3(Vector2 v)
		{
			return new Vector3(v.x, v.y, 0);
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float magnitude
		{
			get { return (float)Math.Sqrt(x * x + y * y + z * z); }
		}

		public Vector3 normalized
		{
			get { return magnitude > 0 ? this * (1 / magnitude) : this; }
		}

		public static Vector3 operator -(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator *(Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}

		public static float Distance(Vector3 a, Vector3 b)
		{
			return (a - b).magnitude;
		}

		// Moves at most maxDistanceDelta toward target, never past it.
		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			Vector3 toTarget = target - current;
			float distance = toTarget.magnitude;
			return distance <= maxDistanceDelta ? target : current + toTarget * (maxDistanceDelta / distance);
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
		}
	}

	public struct Quaternion
	{
		public static readonly Quaternion identity = new Quaternion();
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector3 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public static class Random
	{
		// Seeded anew by each Engine.Start, so a run replays the same way.
		internal static System.Random generator;

		// The upper bound is excluded.
		public static int Range(int min, int max)
		{
			return generator.Next(min, max);
		}
	}

	// Kept in memory; Save writes them to a file that a later start reads.
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values;
		static string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "unity3d", "PlayerPrefs.txt");

		// The host may point the prefs at another file; they are read from it anew.
		public static string path
		{
			get { return file; }
			set { file = value; values = null; }
		}

		static Dictionary<string, object> Values
		{
			get
			{
				if (values != null)
					return values;
				values = new Dictionary<string, object>();
				if (File.Exists(file))
				{
					foreach (string[] f in File.ReadAllLines(file).Select(l => l.Split('\t')))
						values[f[0]] = f[1] == "int" ? int.Parse(f[2], CultureInfo.InvariantCulture) : (object)float.Parse(f[2], CultureInfo.InvariantCulture);
				}
				return values;
			}
		}

		public static int GetInt(string key)
		{
			return Values.TryGetValue(key, out object v) && v is int i ? i : 0;
		}

		public static float GetFloat(string key)
		{
			return Values.TryGetValue(key, out object v) && v is float f ? f : 0;
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
		}

		public static void SetFloat(string key, float value)
		{
			Values[key] = value;
		}

		public static bool HasKey(string key)
		{
			return Values.ContainsKey(key);
		}

		public static void Save()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
			File.WriteAllLines(file, Values.Select(p => p.Key + "\t" + (p.Value is int ? "int" : "float") + "\t" + Convert.ToString(p.Value, CultureInfo.InvariantCulture)));
		}
	}

	public class Sprite : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class GUITexture : Behaviour
	{
		public Rect pixelInset;

		public bool HitTest(Vector3 screenPosition)
		{
			return pixelInset.Contains(screenPosition);
		}
	}

	public class GUIText : Behaviour
	{
		public string text;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		public void Play()
		{
			PlayOneShot(clip);
		}

		public void PlayOneShot(AudioClip clip)
		{
			Console.WriteLine("sound: " + (clip == null ? "none" : clip.name));
		}

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			Console.WriteLine("sound: " + clip.name + " at " + position);
		}
	}

	// Plays one clip at a time by name; the host names the default clip.
	public class Animation : Behaviour
	{
		public string clip;
		public string playing;

		public void Play()
		{
			playing = clip;
		}

		public void Stop()
		{
			playing = null;
		}

		public void CrossFade(string animation)
		{
			playing = animation;
		}

		// The queued clip follows the one playing, so that one keeps playing.
		public void CrossFadeQueued(string animation)
		{
			playing = playing ?? animation;
		}
	}

	public class Camera : Behaviour
	{
		// The first enabled camera of an active object tagged MainCamera.
		public static Camera main
		{
			get { return Engine.Objects.Where(o => o.tag == "MainCamera").Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null && c.enabled); }
		}
	}

	// Triggers are spheres of this radius around the object's position.
	public class Collider : Component
	{
		public bool enabled = true;
		public float radius = 0.5f;
	}

	public class CapsuleCollider : Collider
	{
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public RequireComponent(Type requiredComponent)
		{
		}
	}

	public struct RaycastHit
	{
		public Vector3 point;
	}
}

namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public Sprite sprite;
	}

	public class Text : Behaviour
	{
		public string text;
	}
}

namespace UnityEngine.EventSystems
{
	// Only the namespace is imported by the game; nothing in it is called.
	public class EventSystem : Behaviour
	{
	}
}

namespace UnityEngine.Rendering
{
	// Only the namespace is imported by the game; nothing in it is called.
	public class GraphicsSettings : Object
	{
	}
}

namespace UnityEngine.Internal
{
	// The engine's base for the factories in the game's type table.
	public abstract class UnityTypeFactoryBase
	{
		public virtual object CreateInstance()
		{
			return null;
		}
	}
}
