// Plays the game as the example does: a fresh start at the menu with empty prefs, then typed
// commands, each followed by a frame; Run hands back what those commands printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Play : IDisposable
{
	readonly TextWriter console = Console.Out;
	readonly StringWriter output = new StringWriter();
	readonly string prefs = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".prefs");

	protected Play()
	{
		PlayerPrefs.path = prefs;
		Console.SetOut(output);
		Game.Begin();
	}

	public void Dispose()
	{
		Console.SetOut(console);
		File.Delete(prefs);
	}

	protected string[] Run(params string[] commands)
	{
		int start = output.GetStringBuilder().Length;
		foreach (string command in commands)
			Game.Run(command);
		return output.ToString().Substring(start).Split('\n', StringSplitOptions.RemoveEmptyEntries);
	}

	// From the menu through the level select into the hunt of that level.
	protected void Hunt(int level)
	{
		Run("click Menu playClicked", "click SelectLevel levelClicked " + level, "wait 0.1");
		Assert.Equal(3, Engine.scene);
	}

	// Opens a screen as the game's own LoadLevel does.
	protected static void Open(int scene)
	{
		Application.LoadLevel(scene);
		Game.Run("show");
		Assert.Equal(scene, Engine.scene);
	}

	protected static void AssertLevelSettings(int level, int type1Dinos, int type2Dinos, float maxTime, float healthLoss)
	{
		Assert.Equal(level, PlayerPrefs.GetInt("currentLevel"));
		Assert.Equal(type1Dinos, PlayerPrefs.GetInt("type1Dinos"));
		Assert.Equal(type2Dinos, PlayerPrefs.GetInt("type2Dinos"));
		Assert.Equal(maxTime, PlayerPrefs.GetFloat("maxTime"));
		Assert.Equal(healthLoss, PlayerPrefs.GetFloat("healthLoss"));
	}

	protected static T Find<T>(string name) where T : class
	{
		return GameObject.Find(name)?.GetComponent<T>();
	}

	protected static List<Dinosaur> Dinosaurs()
	{
		return Engine.Objects.Select(o => o.GetComponent<Dinosaur>()).Where(d => d != null).ToList();
	}
}
