// Stand-in for the asset-store terrain toolkit, whose source is not here: only the constructors
// the type table calls, on the toolkit and its nested peak, noise and preset types.
using System;
using UnityEngine;

public class TerrainToolkit : MonoBehaviour
{
	public TerrainToolkit(UIntPtr ptr) : base(ptr) { }

	public class Peak
	{
	}

	public class PeakDistance
	{
		public PeakDistance(UIntPtr ptr) { }
	}

	public class PerlinNoise2D
	{
		public PerlinNoise2D(UIntPtr ptr) { }
	}

	public class fastHydraulicErosionPresetData
	{
		public fastHydraulicErosionPresetData(UIntPtr ptr) { }
	}

	public class fractalPresetData
	{
		public fractalPresetData(UIntPtr ptr) { }
	}

	public class fullHydraulicErosionPresetData
	{
		public fullHydraulicErosionPresetData(UIntPtr ptr) { }
	}

	public class perlinPresetData
	{
		public perlinPresetData(UIntPtr ptr) { }
	}

	public class thermalErosionPresetData
	{
		public thermalErosionPresetData(UIntPtr ptr) { }
	}

	public class tidalErosionPresetData
	{
		public tidalErosionPresetData(UIntPtr ptr) { }
	}

	public class velocityHydraulicErosionPresetData
	{
		public velocityHydraulicErosionPresetData(UIntPtr ptr) { }
	}

	public class voronoiPresetData
	{
		public voronoiPresetData(UIntPtr ptr) { }
	}

	public class windErosionPresetData
	{
		public windErosionPresetData(UIntPtr ptr) { }
	}
}
