/*
 * Checks the menu, the level select, the quit popup and the manager objects through clicks and
 * keys. Clicks print their sounds and app-shell calls, and tests read these back from Run. Level
 * unlocking depends only on the levelNCleared prefs, and opening a level writes that level's
 * settings before the loading scene.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Play
{
	[Fact]
	public void MenuButtonsClickReachTheAppShellAndOpenLevelSelect()
	{
		// Together the two clicks print these three lines in this order.
		Assert.Equal(new[] { "sound: click", "app shell: RateStateChanged(True)", "sound: click" }, Run("click Menu moreAppsClicked", "click Menu rateUsClicked"));
		Assert.Equal(new[] { "sound: click", "scene 1 loaded" }, Run("click Menu playClicked"));
	}

	[Fact]
	public void EscapeAsksBeforeQuittingAndThePopupHidesAndShowsOk()
	{
		// Escape at the menu opens the quit popup in its Yes/No form, with no OK button.
		Run("key escape");
		Assert.Equal("Alert", Find<Text>("Heading").text);
		Assert.Equal("Are you sure you want to quit this game?", Find<Text>("Message").text);
		Assert.NotNull(GameObject.Find("Yes"));
		Assert.NotNull(GameObject.Find("No"));
		Assert.Null(GameObject.Find("OK"));
		Run("click PopupManager OKPressed");
		Assert.Null(GameObject.Find("Popup"));
		// DisplayPopUp shows the OK-only form, the opposite of the quit form.
		Run("click PopupManager DisplayPopUp");
		Assert.NotNull(GameObject.Find("OK"));
		Assert.Null(GameObject.Find("Yes"));
		Assert.Null(GameObject.Find("No"));
		Assert.Equal(new[] { "quit" }, Run("click PopupManager quitGame"));
		Assert.True(Engine.quit);
	}

	[Fact]
	public void LevelSelectOpensOnlyUnlockedLevelsWithTheirSettings()
	{
		Run("click Menu playClicked");
		Assert.Equal("level1", Find<Image>("Level1").sprite.name);
		for (int level = 2; level <= 10; level++)
			Assert.Equal("lock", Find<Image>("Level" + level).sprite.name);
		// A locked level plays the click but stays on the level select, scene 1.
		Assert.Equal(new[] { "sound: click" }, Run("click SelectLevel levelClicked 2"));
		Assert.Equal(1, Engine.scene);
		Run("click SelectLevel backButtonClicked");
		Assert.Equal(0, Engine.scene);
		Run("click Menu playClicked", "key escape");
		Assert.Equal(0, Engine.scene);
		Run("click Menu playClicked", "click SelectLevel levelClicked 1");
		Assert.Equal(2, Engine.scene);
		// Level 1 stores 2 and 2 dinosaurs, 100 time and 100 health loss before the loading scene,
		// scene 2.
		AssertLevelSettings(1, 2, 2, 100, 100);
	}

	[Fact]
	public void LocksStartAtTheFirstShutLevelAndAShutLevelStaysShut()
	{
		PlayerPrefs.SetInt("level2Cleared", 1);
		PlayerPrefs.SetInt("level3Cleared", 0);
		PlayerPrefs.SetInt("level4Cleared", 1);
		Run("click Menu playClicked");
		Assert.Equal("level2", Find<Image>("Level2").sprite.name);
		Assert.Equal("lock", Find<Image>("Level3").sprite.name);
		// Level 4 stays locked because level 3 is still shut, even though level 4 is marked
		// cleared.
		Assert.Equal("lock", Find<Image>("Level4").sprite.name);
		Run("click SelectLevel levelClicked 3");
		Assert.Equal(1, Engine.scene);
	}

	[Fact]
	public void LoadingOpensTheHuntWithTimeRunning()
	{
		Run("click Menu playClicked", "click SelectLevel levelClicked 1");
		Assert.Equal(2, Engine.scene);
		// Loading moves on to the hunt even with time frozen, and it sets timeScale back to 1.
		Time.timeScale = 0;
		Run("wait 0.1");
		Assert.Equal(3, Engine.scene);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void AnotherMenuVisitDropsTheCopiesAndTheFirstManagersServe()
	{
		Run("click Menu playClicked", "click SelectLevel backButtonClicked");
		foreach (string name in new[] { "SoundManager", "AdsInAppManager", "PopupManager" })
		{
			GameObject[] copies = Engine.Objects.Where(o => o.name == name).ToArray();
			// A second menu visit adds a copy of each manager. The copy has no scripts, while the
			// first object keeps its one script and is the one Find returns.
			Assert.Equal(2, copies.Length);
			Assert.Equal(copies[0], GameObject.Find(name));
			Assert.Single(copies[0].GetComponents<MonoBehaviour>());
			Assert.Empty(copies[1].GetComponents<MonoBehaviour>());
		}
		Run("key escape");
		Assert.Equal("Alert", Find<Text>("Heading").text);
		Assert.Equal(new[] { "sound: click", "scene 1 loaded" }, Run("click Menu playClicked"));
		StringWriter heard = new StringWriter();
		// Captures the console so the direct playSound call, made outside Run, can be read.
		Console.SetOut(heard);
		Find<SoundManager>("SoundManager").playSound(new AudioClip { name = "completed" });
		Assert.Equal("sound: completed", heard.ToString().Trim());
	}
}
