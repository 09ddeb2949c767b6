// The host's part: turns typed commands into what a player does, then runs one frame each.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Game
{
	const string Usage = "commands: click OBJECT METHOD [NUMBER], key escape, touch OBJECT, shoot OBJECT [N], wait SECONDS, show";

	public static void Begin()
	{
		Engine.Start(0, Scenes.Build);
	}

	public static void Run(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		try
		{
			switch (words.FirstOrDefault())
			{
				case "click": Click(words[1], words[2], words.Skip(3).Select(w => (object)int.Parse(w)).ToArray()); break;
				case "key" when words[1] == "escape": Input.Queue(KeyCode.Escape); break;
				case "touch": TouchTexture(words[1]); break;
				case "shoot": Shoot(words[1], words.Length > 2 ? int.Parse(words[2]) : 1); break;
				case "wait": Wait(float.Parse(words[1], CultureInfo.InvariantCulture)); break;
				case "show": Show(); break;
				default: Console.WriteLine(Usage); break;
			}
		}
		catch (SystemException)
		{
			Console.WriteLine("no such thing here: " + line);
		}
		Engine.Step();
	}

	// A UI button calling that public method of a script on the object.
	static void Click(string objectName, string method, object[] args)
	{
		MonoBehaviour script = GameObject.Find(objectName).GetComponents<MonoBehaviour>().First(s => s.GetType().GetMethod(method) != null);
		Engine.Send(script, method, args);
	}

	// A finger lifted in the middle of that GUITexture.
	static void TouchTexture(string objectName)
	{
		Rect inset = GameObject.Find(objectName).GetComponent<GUITexture>().pixelInset;
		Input.Queue(new Touch { position = new Vector2(inset.x + inset.width / 2, inset.y + inset.height / 2), phase = TouchPhase.Ended });
	}

	// A bullet from the player hits the n-th active object of that name.
	static void Shoot(string objectName, int n)
	{
		GameObject target = Engine.Objects.Where(o => o.name == objectName).ElementAt(n - 1);
		AS_Bullet bullet = (AS_Bullet)Scenes.Create(8);
		foreach (AS_BulletHiter hiter in target.GetComponents<AS_BulletHiter>())
		{
			Engine.Send(hiter, "OnHit", new RaycastHit { point = target.transform.position }, bullet);
		}
	}

	// Frames for that many seconds; the frame after the command is the last of them.
	static void Wait(float seconds)
	{
		for (int i = (int)Math.Round(seconds / Engine.FrameStep); i > 1 && !Engine.quit; i--)
		{
			Engine.Step();
		}
	}

	// The scene and every active object with what it shows.
	static void Show()
	{
		Console.WriteLine("scene " + Engine.scene);
		foreach (GameObject go in Engine.Objects)
		{
			List<string> shown = new List<string>();
			foreach (Component c in go.GetComponents<Component>())
			{
				switch (c)
				{
					case GUIText label: shown.Add("\"" + label.text + "\""); break;
					case Text label: shown.Add("\"" + label.text + "\""); break;
					case GUITexture texture when texture.enabled: shown.Add("texture"); break;
					case Image image: shown.Add("image " + image.sprite?.name); break;
					case Dinosaur dino: shown.Add("health " + dino.health + ", " + (dino.GetComponent<Animation>().playing ?? "still") + " at " + dino.transform.position); break;
					case AS_RagdollReplace ragdoll: shown.Add("looks at " + ragdoll.LootAtObject?.name); break;
				}
			}
			Console.WriteLine("  " + go.name + (shown.Count > 0 ? ": " + string.Join(", ", shown) : ""));
		}
	}
}
