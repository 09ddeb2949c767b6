/*
 * Drives whole hunts through typed commands and checks the results on screen, in the prefs and in
 * Engine.scene. Each test starts at the menu with empty prefs. Hunt walks through the level select
 * into scene 3, and some tests then change Muzzle fields directly to force a case. Commands like
 * "shoot Raptor(Clone) 1" pick among same-named objects by a 1-based index: Dinosaurs()[2] is the
 * first Raptor.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class HuntTests : Play
{
	[Fact]
	public void HuntStartsWithTheLevelsTargetTimeAndDinosaursWalkingIn()
	{
		// Level 1 stores 2 + 2 dinosaurs and maxTime 100, so the target reads 4 and the clock
		// reads 100.
		Hunt(1);
		Assert.Equal("TARGET: 4", Find<GUIText>("Target").text);
		Assert.Equal("CURRENT: 0", Find<GUIText>("Current").text);
		Assert.Equal("100", Find<GUIText>("Time").text);
		// Dinosaurs() keeps Engine.Objects order, so index i refers to the same dinosaur in both
		// distance arrays below.
		Assert.Equal(new[] { "Pteranodon(Clone)", "Pteranodon(Clone)", "Raptor(Clone)", "Raptor(Clone)" }, Dinosaurs().Select(d => d.gameObject.name));
		Vector3 player = GameObject.Find("Player").transform.position;
		foreach (Dinosaur dino in Dinosaurs())
		{
			Vector3 at = dino.transform.position;
			Assert.InRange(at.x, 90, 249);
			Assert.InRange(at.z, 90, 249);
			Assert.Equal(10f, at.y);
			Assert.Equal("Walk", dino.GetComponent<Animation>().playing);
		}
		float[] before = Dinosaurs().Select(d => Vector3.Distance(d.transform.position, player)).ToArray();
		Run("wait 1");
		// One second of walking brings each dinosaur about one unit closer to the player.
		Assert.All(Dinosaurs().Select((d, i) => before[i] - Vector3.Distance(d.transform.position, player)), walked => Assert.InRange(walked, 0.9f, 1.1f));
	}

	[Fact]
	public void ShotsWoundAndKillDinosaursAndKillingAllCompletesTheLevel()
	{
		// Unlocks level 2. The lock check in the level select would otherwise leave the game at
		// scene 1.
		PlayerPrefs.SetInt("level2Cleared", 1);
		Hunt(2);
		Dinosaur first = Dinosaurs()[0];
		// At level 2 one shot takes 100 health down to 50. The second shot reaches 0 and kills it.
		Assert.StartsWith("sound: hit at", Run("shoot Pteranodon(Clone) 1").Single());
		Assert.Equal(50f, first.health);
		Assert.Equal("Injured", first.GetComponent<Animation>().playing);
		Run("shoot Pteranodon(Clone) 1");
		Assert.True(first.isDead);
		Assert.Equal("Dead", first.GetComponent<Animation>().playing);
		Assert.Equal("CURRENT: 1", Find<GUIText>("Current").text);
		// A shot at the ground only prints a hit sound and wounds no dinosaur.
		Assert.Equal(new[] { "sound: hit at (0.0, 0.0, 0.0)" }, Run("shoot Ground"));
		Assert.All(Dinosaurs().Skip(1), d => Assert.Equal(100f, d.health));
		Run("wait 3");
		// Three seconds after death the body is gone from Engine.Objects, so "Pteranodon(Clone) 1"
		// now names the other one.
		Assert.DoesNotContain(first, Dinosaurs());
		// The timer counts down. Two seconds covers the 0.3 s of shooting waits plus the 1.5 s
		// wait, so the level completes before time runs out.
		Find<Muzzle>("DetectiveGameObject").timer = 2;
		List<string> heard = new List<string>();
		foreach (string shot in new[] { "Pteranodon(Clone) 1", "Raptor(Clone) 1", "Raptor(Clone) 2" })
			heard.AddRange(Run("shoot " + shot, "shoot " + shot, "wait 0.1"));
		Assert.Equal("CURRENT: 4", Find<GUIText>("Current").text);
		heard.AddRange(Run("wait 1.5"));
		Assert.Single(heard, "sound: completed");
		// "completed" is heard once, but the scene changes from 3 to 4 only after one more second.
		Assert.Equal(3, Engine.scene);
		Run("wait 1");
		Assert.Equal(4, Engine.scene);
	}

	[Fact]
	public void ADinosaurDiesOnlyUnderFiveHealth()
	{
		Hunt(1);
		// 100 - 95 leaves 5 health, which is still alive. One more point of loss brings it to 4
		// and kills it.
		Find<Muzzle>("DetectiveGameObject").healthLossPerShot = 95;
		Run("shoot Raptor(Clone) 1");
		Dinosaur raptor = Dinosaurs()[2];
		Assert.Equal(5f, raptor.health);
		Assert.False(raptor.isDead);
		Find<Muzzle>("DetectiveGameObject").healthLossPerShot = 1;
		Run("shoot Raptor(Clone) 1");
		Assert.True(raptor.isDead);
	}

	[Fact]
	public void ADinosaurNearOrTouchingThePlayerOrTheTimeRunningOutFailsTheLevel()
	{
		Hunt(1);
		// With 0.05 s left, a 0.1 s wait runs the clock out and opens the failed screen, scene 5.
		Find<Muzzle>("DetectiveGameObject").timer = 0.05f;
		Assert.Contains("sound: failed", Run("wait 0.1"));
		Assert.Equal(5, Engine.scene);

		Game.Begin();
		Hunt(1);
		GameObject player = GameObject.Find("Player");
		// With the collider off, only distance can end the level: 2.9 units away fails it without
		// killing the dinosaur.
		player.GetComponent<CapsuleCollider>().enabled = false;
		Dinosaur near = Dinosaurs()[0];
		near.transform.position = player.transform.position + new Vector3(2.9f, 0, 0);
		Run("wait 0.2");
		Assert.Equal(5, Engine.scene);
		Assert.False(near.isDead);

		Game.Begin();
		Hunt(1);
		player = GameObject.Find("Player");
		Dinosaur touching = Dinosaurs()[0];
		// At 3.3 units with the collider on, the dinosaur dies first. The failure follows after
		// another 0.1 s.
		touching.transform.position = player.transform.position + new Vector3(3.3f, 0, 0);
		Run("wait 0.1");
		Assert.True(touching.isDead);
		Run("wait 0.1");
		Assert.Equal(5, Engine.scene);
	}

	[Fact]
	public void PauseStopsTimeAndHidesThePlayerUntilResumeAndOffersMenuAndReplay()
	{
		Hunt(1);
		Run("touch PauseButton", "wait 0.1");
		// Pausing removes the Player, adds the overlay, swaps the two buttons and sets timeScale
		// to 0. Resume reverses each of these.
		Assert.Null(GameObject.Find("Player"));
		Assert.NotNull(GameObject.Find("PauseOverlay"));
		Assert.True(Find<GUITexture>("Resume").enabled);
		Assert.False(Find<GUITexture>("PauseButton").enabled);
		Assert.Equal(0f, Time.timeScale);
		Run("touch Resume");
		Assert.NotNull(GameObject.Find("Player"));
		Assert.Null(GameObject.Find("PauseOverlay"));
		Assert.False(Find<GUITexture>("Resume").enabled);
		Assert.True(Find<GUITexture>("PauseButton").enabled);
		Assert.Equal(1f, Time.timeScale);
		Run("touch PauseButton", "touch MainMenu");
		Assert.Equal(0, Engine.scene);

		Hunt(1);
		// Replay reloads the hunt with time running and clears isGamePausedNow.
		Run("touch PauseButton", "touch Replay", "wait 0.1");
		Assert.Equal(3, Engine.scene);
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(0, PlayerPrefs.GetInt("isGamePausedNow"));
	}

	[Fact]
	public void EscapePauseFreezesTheTimer()
	{
		Hunt(1);
		Run("key escape", "wait 0.2");
		string time = Find<GUIText>("Time").text;
		Run("wait 2");
		// The clock text stays the same over two seconds, so the timer stops while paused.
		Assert.Equal(time, Find<GUIText>("Time").text);
		Assert.True(Find<PauseScript>("PauseButton").enabled);
	}

	[Fact]
	public void TheReplayFlagActsOnlyOnce()
	{
		Hunt(1);
		Run("touch PauseButton", "touch Replay", "wait 0.2");
		// The replay flag is cleared after use, and a later Escape still pauses normally.
		Assert.Equal(0, PlayerPrefs.GetInt("isreplayed"));
		Run("key escape", "wait 1");
		Assert.True(Find<PauseScript>("PauseButton").enabled);
		Assert.Equal(0f, Time.timeScale);
	}

	[Fact]
	public void ARagdollWithNoTargetLooksAtTheRootOfItsHierarchy()
	{
		Hunt(1);
		// With no target set, the ragdoll looks at the Player object, which is at the top of
		// PlayerBody's hierarchy.
		Assert.Equal(GameObject.Find("Player"), Find<AS_RagdollReplace>("PlayerBody").LootAtObject);
	}
}
