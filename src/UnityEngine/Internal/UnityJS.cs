/*
 * Turns a numeric type id into a pointer-sized value that refers to a newly created factory
 * object. The file also defines the factory classes that such a value can lead to. GetUnityType
 * picks a factory by id, roots it with a normal GCHandle and returns the handle as an IntPtr. The
 * receiver can turn that value back into the factory with GCHandle.FromIntPtr and call
 * CreateInstance to get an object of the paired game type. Ids outside 1 to 63 yield IntPtr.Zero
 * and allocate nothing.
 */
using UnityEngine;
using System;
using System.Runtime.InteropServices;

namespace UnityEngine.Internal
{
	using Types;
	/// <summary>
	/// Holds no state, so every call is independent and the whole id-to-factory mapping lives in
	/// the switch inside GetUnityType.
	/// </summary>
	public static class UnityTypeHandles
	{
		/// <summary>
		/// Returns GCHandle.ToIntPtr of a new Normal handle wrapped around a new factory for the
		/// given id. The handle keeps the factory from being collected until GCHandle.Free is
		/// called on the handle recovered with GCHandle.FromIntPtr, so the receiver of the pointer
		/// owns that release. Calling twice with the same id gives two separate factories and two
		/// handles, and each of them needs freeing.
		/// </summary>
		public static IntPtr GetUnityType(int id)
		{
			// Ids run from 1 to 63 with no gaps and no duplicates. Every case allocates a fresh
			// object instead of reusing a cached one. Adding a type means adding both a case here
			// and a factory class below, with a case value not already taken.
			switch (id)
			{
				// Worked example: id 1 creates a BulletFollowPresetFactory, wraps it in a handle
				// and returns that handle's pointer. Resolving the pointer and calling
				// CreateInstance then yields an AP_BulletFollowPreset constructed with
				// UIntPtr.Zero.
				case 1: return GCHandle.ToIntPtr(GCHandle.Alloc(new BulletFollowPresetFactory()));
				case 2: return GCHandle.ToIntPtr(GCHandle.Alloc(new FastHitFactory()));
				case 3: return GCHandle.ToIntPtr(GCHandle.Alloc(new HitSlowPresetFactory()));
				case 4: return GCHandle.ToIntPtr(GCHandle.Alloc(new SlowHitPresetFactory()));
				case 5: return GCHandle.ToIntPtr(GCHandle.Alloc(new SlowmotionFactory()));
				case 6: return GCHandle.ToIntPtr(GCHandle.Alloc(new ActionCameraFactory()));
				case 7: return GCHandle.ToIntPtr(GCHandle.Alloc(new ActionPresetFactory()));
				case 8: return GCHandle.ToIntPtr(GCHandle.Alloc(new BulletFactory()));
				case 9: return GCHandle.ToIntPtr(GCHandle.Alloc(new BulletHiterFactory()));
				case 10: return GCHandle.ToIntPtr(GCHandle.Alloc(new RagdollReplaceFactory()));
				case 11: return GCHandle.ToIntPtr(GCHandle.Alloc(new SoundOnHitFactory()));
				case 12: return GCHandle.ToIntPtr(GCHandle.Alloc(new AdsInappManagerFactory()));
				case 13: return GCHandle.ToIntPtr(GCHandle.Alloc(new CallAdmobVSFactory()));
				case 14: return GCHandle.ToIntPtr(GCHandle.Alloc(new CharacterMotorFactory()));
				case 15: return GCHandle.ToIntPtr(GCHandle.Alloc(new CrosshairFactory()));
				case 16: return GCHandle.ToIntPtr(GCHandle.Alloc(new DinosaurFactory()));
				case 17: return GCHandle.ToIntPtr(GCHandle.Alloc(new FPSControllerFactory()));
				case 18: return GCHandle.ToIntPtr(GCHandle.Alloc(new FPSInputControllerFactory()));
				case 19: return GCHandle.ToIntPtr(GCHandle.Alloc(new FreeCameraFactory()));
				case 20: return GCHandle.ToIntPtr(GCHandle.Alloc(new GunFactory()));
				case 21: return GCHandle.ToIntPtr(GCHandle.Alloc(new GunHanddleFactory()));
				case 22: return GCHandle.ToIntPtr(GCHandle.Alloc(new HitBodyFactory()));
				case 23: return GCHandle.ToIntPtr(GCHandle.Alloc(new HitHeadFactory()));
				// Ids 38 to 45, 49 to 51 and 61 map to ReservedUnityType classes. The number in
				// each of those class names is one below its case value, so id 38 gives
				// ReservedUnityType37; match them by case value rather than by name. These ids
				// still return a live handle, not IntPtr.Zero.
				case 24: return GCHandle.ToIntPtr(GCHandle.Alloc(new HitNormalFactory()));
				case 25: return GCHandle.ToIntPtr(GCHandle.Alloc(new HowToFactory()));
				case 26: return GCHandle.ToIntPtr(GCHandle.Alloc(new LevelCompletedFactory()));
				case 27: return GCHandle.ToIntPtr(GCHandle.Alloc(new LevelFailedFactory()));
				case 28: return GCHandle.ToIntPtr(GCHandle.Alloc(new LoadingFactory()));
				case 29: return GCHandle.ToIntPtr(GCHandle.Alloc(new MenuFactory()));
				case 30: return GCHandle.ToIntPtr(GCHandle.Alloc(new MouseLookingFactory()));
				case 31: return GCHandle.ToIntPtr(GCHandle.Alloc(new MuzzleFactory()));
				case 32: return GCHandle.ToIntPtr(GCHandle.Alloc(new PauseScriptFactory()));
				case 33: return GCHandle.ToIntPtr(GCHandle.Alloc(new PopUpManagerFactory()));
				case 34: return GCHandle.ToIntPtr(GCHandle.Alloc(new SelectLevelFactory()));
				case 35: return GCHandle.ToIntPtr(GCHandle.Alloc(new ShellDropFactory()));
				case 36: return GCHandle.ToIntPtr(GCHandle.Alloc(new SoundManagerFactory()));
				case 37: return GCHandle.ToIntPtr(GCHandle.Alloc(new TerrainToolkitFactory()));
				case 38: return GCHandle.ToIntPtr(GCHandle.Alloc(new ReservedUnityType37()));
				case 39: return GCHandle.ToIntPtr(GCHandle.Alloc(new ReservedUnityType38()));
				case 40: return GCHandle.ToIntPtr(GCHandle.Alloc(new ReservedUnityType39()));
				case 41: return GCHandle.ToIntPtr(GCHandle.Alloc(new ReservedUnityType40()));
				case 42: return GCHandle.ToIntPtr(GCHandle.Alloc(new ReservedUnityType41()));
				case 43: return GCHandle.ToIntPtr(GCHandle.Alloc(new ReservedUnityType42()));
				case 44: return GCHandle.ToIntPtr(GCHandle.Alloc(new ReservedUnityType43()));
				case 45: return GCHandle.ToIntPtr(GCHandle.Alloc(new ReservedUnityType44()));
				// Ids 46 to 60 produce factories for types nested inside TerrainToolkit rather
				// than top-level types. Id 37 covers TerrainToolkit itself.
				case 46: return GCHandle.ToIntPtr(GCHandle.Alloc(new PeakFactory()));
				case 47: return GCHandle.ToIntPtr(GCHandle.Alloc(new PeakDistanceFactory()));
				case 48: return GCHandle.ToIntPtr(GCHandle.Alloc(new PerlinNoise2DFactory()));
				case 49: return GCHandle.ToIntPtr(GCHandle.Alloc(new ReservedUnityType48()));
				case 50: return GCHandle.ToIntPtr(GCHandle.Alloc(new ReservedUnityType49()));
				case 51: return GCHandle.ToIntPtr(GCHandle.Alloc(new ReservedUnityType50()));
				case 52: return GCHandle.ToIntPtr(GCHandle.Alloc(new FastHydraulicErosionPresetDataFactory()));
				case 53: return GCHandle.ToIntPtr(GCHandle.Alloc(new FractalPresetDataFactory()));
				case 54: return GCHandle.ToIntPtr(GCHandle.Alloc(new FullHydraulicErosionPresetDataFactory()));
				case 55: return GCHandle.ToIntPtr(GCHandle.Alloc(new PerlinPresetDataFactory()));
				case 56: return GCHandle.ToIntPtr(GCHandle.Alloc(new ThermalErosionPresetDataFactory()));
				case 57: return GCHandle.ToIntPtr(GCHandle.Alloc(new TidalErosionPresetDataFactory()));
				case 58: return GCHandle.ToIntPtr(GCHandle.Alloc(new VelocityHydraulicErosionPresetDataFactory()));
				case 59: return GCHandle.ToIntPtr(GCHandle.Alloc(new VoronoiPresetDataFactory()));
				case 60: return GCHandle.ToIntPtr(GCHandle.Alloc(new WindErosionPresetDataFactory()));
				case 61: return GCHandle.ToIntPtr(GCHandle.Alloc(new ReservedUnityType60()));
				case 62: return GCHandle.ToIntPtr(GCHandle.Alloc(new TouchScreenValFactory()));
				// Highest mapped id. Its factory hands back a boxed casthit struct rather than a
				// class instance.
				case 63: return GCHandle.ToIntPtr(GCHandle.Alloc(new CasthitDefaultFactory()));
			}
			// Reached for id 0, for any negative id and for any id above 63. No handle is
			// allocated on this path, so there is nothing for the caller to free. A zero pointer
			// is the only signal of an unknown id.
			return IntPtr.Zero;
		}
	}
}

namespace UnityEngine.Internal.Types
{
/// <summary>
/// Each factory pairs with exactly one game type and overrides CreateInstance to construct it on
/// request. The factories have no fields, so a single factory can be asked for any number of
/// objects without side effects between calls.
/// </summary>
public sealed class BulletFollowPresetFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		// Passes UIntPtr.Zero as the constructor's only argument. Every factory in this namespace
		// that overrides CreateInstance follows this pattern, except the ones for Peak and
		// casthit.
		return new global::AP_BulletFollowPreset(UIntPtr.Zero);
	}
}
public sealed class FastHitFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	/// <summary>
	/// Builds a new AP_FastHit on each call. Nothing is cached, so two calls return two distinct
	/// objects.
	/// </summary>
	public override object CreateInstance()
	{
		return new global::AP_FastHit(UIntPtr.Zero);
	}
}
public sealed class HitSlowPresetFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::AP_HitSlowPreset(UIntPtr.Zero);
	}
}
public sealed class SlowHitPresetFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::AP_SlowHitPreset(UIntPtr.Zero);
	}
}
public sealed class SlowmotionFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::AP_Slowmotion(UIntPtr.Zero);
	}
}
public sealed class ActionCameraFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		// From here through id 11 the factories build the AS_ types, using the same zero-argument
		// pattern as the AP_ factories above.
		return new global::AS_ActionCamera(UIntPtr.Zero);
	}
}
public sealed class ActionPresetFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::AS_ActionPreset(UIntPtr.Zero);
	}
}
public sealed class BulletFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::AS_Bullet(UIntPtr.Zero);
	}
}
public sealed class BulletHiterFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::AS_BulletHiter(UIntPtr.Zero);
	}
}
public sealed class RagdollReplaceFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::AS_RagdollReplace(UIntPtr.Zero);
	}
}
public sealed class SoundOnHitFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::AS_SoundOnHit(UIntPtr.Zero);
	}
}
public sealed class AdsInappManagerFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::AdsInappManager(UIntPtr.Zero);
	}
}
public sealed class CallAdmobVSFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		// The constructed type is chosen by the constructor call, not by the factory's name.
		// Renaming either side does not change the pairing as long as this line stays the same.
		return new global::CallAdmobVS(UIntPtr.Zero);
	}
}
public sealed class CharacterMotorFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::CharacterMotor(UIntPtr.Zero);
	}
}
public sealed class CrosshairFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::Crosshair(UIntPtr.Zero);
	}
}
public sealed class DinosaurFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::Dinosaur(UIntPtr.Zero);
	}
}
public sealed class FPSControllerFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::FPSController(UIntPtr.Zero);
	}
}
public sealed class FPSInputControllerFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::FPSInputController(UIntPtr.Zero);
	}
}
public sealed class FreeCameraFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::FreeCamera(UIntPtr.Zero);
	}
}
public sealed class GunFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::Gun(UIntPtr.Zero);
	}
}
public sealed class GunHanddleFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::GunHanddle(UIntPtr.Zero);
	}
}
public sealed class HitBodyFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		// The factory name drops the underscore that the built type Hit_Body has. The same holds
		// for the Hit_Head and Hit_Normal factories that follow.
		return new global::Hit_Body(UIntPtr.Zero);
	}
}
public sealed class HitHeadFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::Hit_Head(UIntPtr.Zero);
	}
}
public sealed class HitNormalFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::Hit_Normal(UIntPtr.Zero);
	}
}
public sealed class HowToFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::HowTo(UIntPtr.Zero);
	}
}
public sealed class LevelCompletedFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::LevelCompleted(UIntPtr.Zero);
	}
}
public sealed class LevelFailedFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::LevelFailed(UIntPtr.Zero);
	}
}
public sealed class LoadingFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::Loading(UIntPtr.Zero);
	}
}
public sealed class MenuFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::Menu(UIntPtr.Zero);
	}
}
public sealed class MouseLookingFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::MouseLooking(UIntPtr.Zero);
	}
}
public sealed class MuzzleFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::Muzzle(UIntPtr.Zero);
	}
}
public sealed class PauseScriptFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::PauseScript(UIntPtr.Zero);
	}
}
public sealed class PopUpManagerFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::PopUpManager(UIntPtr.Zero);
	}
}
public sealed class SelectLevelFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::SelectLevel(UIntPtr.Zero);
	}
}
public sealed class ShellDropFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::ShellDrop(UIntPtr.Zero);
	}
}
public sealed class SoundManagerFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::SoundManager(UIntPtr.Zero);
	}
}
public sealed class TerrainToolkitFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		// Builds the outer TerrainToolkit type, whose nested types are produced by the factories
		// for ids 46 to 60.
		return new global::TerrainToolkit(UIntPtr.Zero);
	}
}
/// <summary>
/// Declares no CreateInstance override, so an instance behaves exactly as UnityTypeFactoryBase
/// does. The same holds for every ReservedUnityType class in this namespace.
/// </summary>
public sealed class ReservedUnityType37 : UnityEngine.Internal.UnityTypeFactoryBase
{

}
public sealed class ReservedUnityType38 : UnityEngine.Internal.UnityTypeFactoryBase
{

}
public sealed class ReservedUnityType39 : UnityEngine.Internal.UnityTypeFactoryBase
{

}
public sealed class ReservedUnityType40 : UnityEngine.Internal.UnityTypeFactoryBase
{

}
public sealed class ReservedUnityType41 : UnityEngine.Internal.UnityTypeFactoryBase
{

}
public sealed class ReservedUnityType42 : UnityEngine.Internal.UnityTypeFactoryBase
{

}
public sealed class ReservedUnityType43 : UnityEngine.Internal.UnityTypeFactoryBase
{

}
public sealed class ReservedUnityType44 : UnityEngine.Internal.UnityTypeFactoryBase
{

}
public sealed class PeakFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		// Peak is the only TerrainToolkit nested type created through a parameterless constructor
		// instead of with UIntPtr.Zero.
		return new global::TerrainToolkit.Peak();
	}
}
public sealed class PeakDistanceFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		// Nested in TerrainToolkit, so the factory reaches it through the outer type's name with
		// the global:: prefix, like the other nested types below.
		return new global::TerrainToolkit.PeakDistance(UIntPtr.Zero);
	}
}
public sealed class PerlinNoise2DFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::TerrainToolkit.PerlinNoise2D(UIntPtr.Zero);
	}
}
public sealed class ReservedUnityType48 : UnityEngine.Internal.UnityTypeFactoryBase
{

}
public sealed class ReservedUnityType49 : UnityEngine.Internal.UnityTypeFactoryBase
{

}
public sealed class ReservedUnityType50 : UnityEngine.Internal.UnityTypeFactoryBase
{

}
public sealed class FastHydraulicErosionPresetDataFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		// Ids 52 through 60 map, in this order, to the nine preset data factories from here down
		// to WindErosionPresetDataFactory. Each one builds a lowercase-named nested type of
		// TerrainToolkit.
		return new global::TerrainToolkit.fastHydraulicErosionPresetData(UIntPtr.Zero);
	}
}
public sealed class FractalPresetDataFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::TerrainToolkit.fractalPresetData(UIntPtr.Zero);
	}
}
public sealed class FullHydraulicErosionPresetDataFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::TerrainToolkit.fullHydraulicErosionPresetData(UIntPtr.Zero);
	}
}
public sealed class PerlinPresetDataFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::TerrainToolkit.perlinPresetData(UIntPtr.Zero);
	}
}
public sealed class ThermalErosionPresetDataFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::TerrainToolkit.thermalErosionPresetData(UIntPtr.Zero);
	}
}
public sealed class TidalErosionPresetDataFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::TerrainToolkit.tidalErosionPresetData(UIntPtr.Zero);
	}
}
public sealed class VelocityHydraulicErosionPresetDataFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::TerrainToolkit.velocityHydraulicErosionPresetData(UIntPtr.Zero);
	}
}
public sealed class VoronoiPresetDataFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		return new global::TerrainToolkit.voronoiPresetData(UIntPtr.Zero);
	}
}
public sealed class WindErosionPresetDataFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		// Last of the nested preset data types. The reserved id 61 and the top-level
		// TouchScreenVal at id 62 follow it.
		return new global::TerrainToolkit.windErosionPresetData(UIntPtr.Zero);
	}
}
public sealed class ReservedUnityType60 : UnityEngine.Internal.UnityTypeFactoryBase
{

}
public sealed class TouchScreenValFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		// Reached through id 62. It uses the same UIntPtr.Zero constructor argument as the other
		// class-based factories.
		return new global::TouchScreenVal(UIntPtr.Zero);
	}
}
public sealed class CasthitDefaultFactory : UnityEngine.Internal.UnityTypeFactoryBase
{

	public override object CreateInstance()
	{
		// new casthit() produces the struct's default value: index 0, distance 0 and name null.
		// Returning it as object boxes it, so each call hands out a separate boxed copy. Changes
		// the caller makes to one copy do not affect another.
		return new global::casthit();
	}
}
}
/// <summary>
/// Nine members with implicit values, from Top = 0 through BottomRight = 8. The three plain row
/// names come first, then the six row-plus-side names. Inserting or reordering members shifts every
/// later value, which matters wherever these values are stored as numbers.
/// </summary>
public enum TouchPosition { Top, Middle, Bottom, TopLeft, TopRight, MiddleLeft, MiddleRight, BottomLeft, BottomRight };
/// <summary>
/// Plain value type with three public fields and no constructor or methods. In the code shown it is
/// created only by CasthitDefaultFactory, which returns its all-default value.
/// </summary>
internal struct casthit
{
/// <summary>
/// 0 in the default instance built by CasthitDefaultFactory.
/// </summary>
public int index;
/// <summary>
/// 0 in the default instance, so callers cannot tell an unset distance from a real distance of zero
/// by this field alone.
/// </summary>
public float distance;
/// <summary>
/// Reference-typed, so it is null, not an empty string, in the default instance. Code reading it
/// from a factory-made casthit has to handle null.
/// </summary>
public string name;
}
