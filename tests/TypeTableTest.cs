/*
 * Checks that Scenes.Create maps every id from 1 to 63 to a new object of the type named in Built.
 * Slots holding null give no object. UnityTypeHandles.GetUnityType returns IntPtr.Zero for ids
 * outside that range.
 */
using System;
using UnityEngine.Internal;
using Xunit;

public class TypeTableTest
{
	static readonly string[] Built =
	{
		"AP_BulletFollowPreset", "AP_FastHit", "AP_HitSlowPreset", "AP_SlowHitPreset", "AP_Slowmotion",
		"AS_ActionCamera", "AS_ActionPreset", "AS_Bullet", "AS_BulletHiter", "AS_RagdollReplace", "AS_SoundOnHit",
		"AdsInappManager", "CallAdmobVS", "CharacterMotor", "Crosshair", "Dinosaur", "FPSController",
		"FPSInputController", "FreeCamera", "Gun", "GunHanddle", "Hit_Body", "Hit_Head", "Hit_Normal", "HowTo",
		"LevelCompleted", "LevelFailed", "Loading", "Menu", "MouseLooking", "Muzzle", "PauseScript", "PopUpManager",
		"SelectLevel", "ShellDrop", "SoundManager", "TerrainToolkit", null, null, null, null, null, null, null, null,
		"Peak", "PeakDistance", "PerlinNoise2D", null, null, null, "fastHydraulicErosionPresetData",
		"fractalPresetData", "fullHydraulicErosionPresetData", "perlinPresetData", "thermalErosionPresetData",
		"tidalErosionPresetData", "velocityHydraulicErosionPresetData", "voronoiPresetData",
		"windErosionPresetData", null, "TouchScreenVal", "casthit",
	};

	[Fact]
	public void EachIdBuildsItsSlotsScriptAndOthersGiveZero()
	{
		object built = null;
		for (int id = 1; id <= 63; id++)
		{
			built = Scenes.Create(id);
			// Built is 0-based, so id 1 reads Built[0].
			Assert.Equal(Built[id - 1], built?.GetType().Name);
		}
		// The object built for the last id equals a freshly constructed instance of its type.
		Assert.Equal(Activator.CreateInstance(built.GetType()), built);
		// Zero, negative and just-past-the-end ids give IntPtr.Zero.
		Assert.Equal(IntPtr.Zero, UnityTypeHandles.GetUnityType(0));
		Assert.Equal(IntPtr.Zero, UnityTypeHandles.GetUnityType(-1));
		Assert.Equal(IntPtr.Zero, UnityTypeHandles.GetUnityType(64));
	}
}
