// Stand-in for the asset-store touch-screen input kit, whose source is not here: only the
// constructor the type table calls.
using System;
using UnityEngine;

public class TouchScreenVal : MonoBehaviour
{
	public TouchScreenVal(UIntPtr ptr) : base(ptr) { }
}
