// The host's part: builds scenes 0-5 in code for the engine's loader. Every script is created
// through the game's type table, as the engine does; clips and sprites are blank placeholders.
using System;
using System.Runtime.InteropServices;
using UnityEngine;
using UnityEngine.Internal;
using UnityEngine.UI;

public static class Scenes
{
	/// <summary>
	/// Engine.Load calls this after the old scene's objects are gone, then runs the end of frame
	/// and every pending Start; a scene number outside 0-5 builds nothing.
	/// </summary>
	public static void Build(int scene)
	{
		switch (scene)
		{
			case 0: BuildMenu(); break;
			case 1: BuildSelectLevel(); break;
			case 2: Script<Loading>(new GameObject("Loading"), 28); break;
			case 3: BuildHunt(); break;
			case 4: Script<LevelCompleted>(new GameObject("LevelCompleted"), 26).completedSound = Clip("completed"); break;
			case 5: Script<LevelFailed>(new GameObject("LevelFailed"), 27).sound = Clip("failed"); break;
		}
	}

	// What the factory of that type id builds.
	public static object Create(int typeId)
	{
		// The type table hands back a pointer to a GC handle whose target is the factory for that
		// id; the handle is freed once the instance exists, and the instance itself lives on
		// through the return value.
		GCHandle handle = GCHandle.FromIntPtr(UnityTypeHandles.GetUnityType(typeId));
		object script = ((UnityTypeFactoryBase)handle.Target).CreateInstance();
		handle.Free();
		return script;
	}

	static T Script<T>(GameObject go, int typeId) where T : Component
	{
		// AddComponent wakes the script at once on an active object, so its Awake and OnEnable run
		// before the caller assigns its fields; Start, run after the whole scene is built, sees
		// them set.
		return (T)go.AddComponent((T)Create(typeId));
	}

	static AudioClip Clip(string name)
	{
		// A blank clip; only its name matters, since AudioSource prints it.
		return new AudioClip { name = name };
	}

	static GameObject Child(string name, GameObject parent)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent.transform;
		return go;
	}

	static Image Picture(GameObject go, string sprite)
	{
		Image image = go.AddComponent<Image>();
		// Show prints this sprite name for the image.
		image.sprite = new Sprite { name = sprite };
		return image;
	}

	static GUIText Label(string name)
	{
		// Each label gets its own object; its text stays null until a script sets it.
		return new GameObject(name).AddComponent<GUIText>();
	}

	// Each texture has its own place on the screen, so a touch hits only that one.
	static GUITexture Texture(GameObject go, int place, bool shown)
	{
		GUITexture texture = go.AddComponent<GUITexture>();
		// Place 2 gives x 200 to 280 and y 0 to 80, so a touch at its centre (240, 40) misses
		// places 1 and 3, which end at 180 and start at 300.
		texture.pixelInset = new Rect(place * 100, 0, 80, 80);
		texture.enabled = shown;
		return texture;
	}

	static void BuildMenu()
	{
		GameObject camera = new GameObject("Main Camera") { tag = "MainCamera" };
		camera.AddComponent<Camera>();
		// The app shell's part: it hears what the menu camera's CallAdmobVS raises.
		Script<CallAdmobVS>(camera, 13).RateStateChanged += state => Console.WriteLine("app shell: RateStateChanged(" + state + ")");
		GameObject sound = new GameObject("SoundManager");
		// The same clip is both the AudioSource's clip and the SoundManager's clickSound.
		sound.AddComponent<AudioSource>().clip = Script<SoundManager>(sound, 36).clickSound = Clip("click");
		Script<AdsInappManager>(new GameObject("AdsInAppManager"), 12);
		GameObject canvas = new GameObject("Popup");
		PopUpManager popup = Script<PopUpManager>(new GameObject("PopupManager"), 33);
		popup.popUpCanvas = canvas;
		popup.popUpHeadingText = Child("Heading", canvas).AddComponent<Text>();
		popup.popUpMessageText = Child("Message", canvas).AddComponent<Text>();
		popup.okButton = Picture(Child("OK", canvas), "ok");
		popup.appQuitYesButton = Picture(Child("Yes", canvas), "yes");
		popup.appQuitNoButton = Picture(Child("No", canvas), "no");
		// The popup's parts are built while the canvas is still active, so they are awake before
		// it is hidden.
		canvas.SetActive(false);
		Script<Menu>(new GameObject("Menu"), 29);
	}

	static void BuildSelectLevel()
	{
		SelectLevel select = Script<SelectLevel>(new GameObject("SelectLevel"), 34);
		select.lockImage = new Sprite { name = "lock" };
		Image[] levels = new Image[10];
		// Objects Level1 to Level10 show sprites level1 to level10 and map to lvl1 to lvl10 in
		// order.
		for (int i = 0; i < levels.Length; i++)
		{
			levels[i] = Picture(new GameObject("Level" + (i + 1)), "level" + (i + 1));
		}
		select.lvl1 = levels[0]; select.lvl2 = levels[1]; select.lvl3 = levels[2]; select.lvl4 = levels[3]; select.lvl5 = levels[4];
		select.lvl6 = levels[5]; select.lvl7 = levels[6]; select.lvl8 = levels[7]; select.lvl9 = levels[8]; select.lvl10 = levels[9];
	}

	static void BuildHunt()
	{
		GameObject player = new GameObject("Player") { tag = "Player" };
		player.transform.position = new Vector3(170, 10, 170);
		// A default radius of 0.5 plus a dinosaur's 3 makes them enter each other's triggers once
		// closer than 3.5.
		player.AddComponent<CapsuleCollider>();
		Script<AS_RagdollReplace>(Child("PlayerBody", player), 10);
		// Prefabs wait under an inactive holder; their clones are active.
		GameObject prefabs = new GameObject("Prefabs");
		// Holder hidden before its children exist, so the dinosaur scripts do not wake until
		// cloned.
		prefabs.SetActive(false);
		GameObject detective = new GameObject("DetectiveGameObject");
		detective.AddComponent<AudioSource>();
		Muzzle muzzle = Script<Muzzle>(detective, 31);
		muzzle.dino = Dinosaur(Child("Pteranodon", prefabs));
		muzzle.dino2 = Dinosaur(Child("Raptor", prefabs));
		muzzle.target = Label("Target");
		muzzle.current = Label("Current");
		muzzle.timeText = Label("Time");
		muzzle.failedSound = Clip("failed");
		muzzle.completedSound = Clip("completed");
		GameObject pauseButton = new GameObject("PauseButton");
		muzzle.gamePauseButton = Texture(pauseButton, 0, true);
		pauseButton.AddComponent<AudioSource>().clip = Clip("click");
		PauseScript pause = Script<PauseScript>(pauseButton, 32);
		// The script is already awake on an active object, so this sends OnDisable; it then gets
		// no Start or Update until it is enabled.
		pause.enabled = false;
		// Places 1-5 start hidden and sit beside the pause button at place 0.
		pause.resumeButtonTexture = Texture(new GameObject("Resume"), 1, false);
		pause.replayButtonTexture = Texture(new GameObject("Replay"), 2, false);
		pause.mainMenuButtonTexture = Texture(new GameObject("MainMenu"), 3, false);
		pause.logoTexture = Texture(new GameObject("Logo"), 4, false);
		pause.bgContainerTexture = Texture(new GameObject("Background"), 5, false);
		pause.player = player;
		pause.anotherObject = new GameObject("PauseOverlay");
		pause.anotherObject.SetActive(false);
		Script<Hit_Normal>(new GameObject("Ground"), 24);
	}

	static GameObject Dinosaur(GameObject prefab)
	{
		Script<Dinosaur>(prefab, 16);
		// The default clip only; playing stays null until something plays.
		prefab.AddComponent<Animation>().clip = "Walk";
		// The body is wide, so a dinosaur touches the player a little before it is within 3.
		prefab.AddComponent<CapsuleCollider>().radius = 3;
		Script<Hit_Body>(prefab, 22);
		return prefab;
	}
}
