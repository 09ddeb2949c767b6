using UnityEngine;
using Xunit;

public class ScreensTests : Play
{
	[Fact]
	public void CompletedUnlocksTheNextLevelAndNextStoresItsSettings()
	{
		PlayerPrefs.SetInt("currentLevel", 3);
		Open(4);
		Assert.Equal(1, PlayerPrefs.GetInt("level4Cleared"));
		Run("click LevelCompleted homeButtonClick");
		Assert.Equal(0, Engine.scene);
		Open(4);
		Run("key escape");
		Assert.Equal(0, Engine.scene);
		Open(4);
		Run("click LevelCompleted nextButtonClicked");
		Assert.Equal(2, Engine.scene);
		Assert.Equal(4, PlayerPrefs.GetInt("currentLevel"));
		Assert.Equal(2, PlayerPrefs.GetInt("type1Dinos"));
		Assert.Equal(3, PlayerPrefs.GetInt("type2Dinos"));
		Assert.Equal(135f, PlayerPrefs.GetFloat("maxTime"));
		Assert.Equal(50f, PlayerPrefs.GetFloat("healthLoss"));
	}

	[Fact]
	public void UnlockingStopsAtLevelTen()
	{
		PlayerPrefs.SetInt("currentLevel", 10);
		Open(4);
		Assert.Equal(1, PlayerPrefs.GetInt("level10Cleared"));
		Assert.False(PlayerPrefs.HasKey("level11Cleared"));
		Run("click LevelCompleted nextButtonClicked");
		Assert.Equal(10, PlayerPrefs.GetInt("currentLevel"));
		Assert.Equal(250f, PlayerPrefs.GetFloat("maxTime"));
	}

	[Fact]
	public void FailedReplaysTheSameLevelOrGoesHome()
	{
		Hunt(1);
		Find<Muzzle>("DetectiveGameObject").timer = 0;
		Run("wait 0.1", "click LevelFailed replayButtonClicked", "wait 0.1");
		Assert.Equal(3, Engine.scene);
		Assert.Equal("TARGET: 4", Find<GUIText>("Target").text);
		Open(5);
		Run("click LevelFailed homeButtonClicked");
		Assert.Equal(0, Engine.scene);
		Open(5);
		Run("key escape");
		Assert.Equal(0, Engine.scene);
	}
}
