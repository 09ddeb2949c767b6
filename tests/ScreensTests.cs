/*
 * Opens the completed (4) and failed (5) screens and checks where their buttons and Escape lead.
 * Opening the completed screen marks currentLevel + 1 as cleared, capped at level 10. "Next"
 * stores that level's settings and opens loading, scene 2.
 */
using UnityEngine;
using Xunit;

public class ScreensTests : Play
{
	[Fact]
	public void CompletedUnlocksTheNextLevelAndNextStoresItsSettings()
	{
		PlayerPrefs.SetInt("currentLevel", 3);
		Open(4);
		// currentLevel 3 opens level 4: 3 + 1.
		Assert.Equal(1, PlayerPrefs.GetInt("level4Cleared"));
		HomeAndEscapeGoToTheMenu(4, "click LevelCompleted homeButtonClick");
		Open(4);
		Run("click LevelCompleted nextButtonClicked");
		Assert.Equal(2, Engine.scene);
		// Next keeps going from level 4: 2 and 3 dinosaurs, 135 time, 50 loss.
		AssertLevelSettings(4, 2, 3, 135, 50);
	}

	[Fact]
	public void UnlockingStopsAtLevelTen()
	{
		PlayerPrefs.SetInt("currentLevel", 10);
		Open(4);
		Assert.Equal(1, PlayerPrefs.GetInt("level10Cleared"));
		// No level exists past ten, so no level11Cleared key is written, and next replays level
		// 10.
		Assert.False(PlayerPrefs.HasKey("level11Cleared"));
		Run("click LevelCompleted nextButtonClicked");
		AssertLevelSettings(10, 4, 3, 250, 20);
	}

	[Fact]
	public void FailedReplaysTheSameLevelOrGoesHome()
	{
		Hunt(1);
		// Zero time left fails the level on the next frame. Replay then restarts level 1 with its
		// target of 4.
		Find<Muzzle>("DetectiveGameObject").timer = 0;
		Run("wait 0.1", "click LevelFailed replayButtonClicked", "wait 0.1");
		Assert.Equal(3, Engine.scene);
		Assert.Equal("TARGET: 4", Find<GUIText>("Target").text);
		HomeAndEscapeGoToTheMenu(5, "click LevelFailed homeButtonClicked");
	}

	// Leaves the open screen by its home button, opens it again and leaves it by Escape.
	static void HomeAndEscapeGoToTheMenu(int screen, string home)
	{
		foreach (string command in new[] { home, "key escape" })
		{
			// Each exit needs the screen reopened, since the previous command left it.
			Open(screen);
			Game.Run(command);
			Assert.Equal(0, Engine.scene);
		}
	}
}
