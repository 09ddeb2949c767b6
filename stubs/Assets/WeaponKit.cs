// Stand-in for the asset-store first-person weapon kit (gun, crosshair, cameras, shells, help
// screen), whose source is not here: only the constructors the type table calls.
using System;
using UnityEngine;

public class Crosshair : MonoBehaviour
{
	public Crosshair(UIntPtr ptr) : base(ptr) { }
}

public class FPSController : MonoBehaviour
{
	public FPSController(UIntPtr ptr) : base(ptr) { }
}

public class FreeCamera : MonoBehaviour
{
	public FreeCamera(UIntPtr ptr) : base(ptr) { }
}

public class Gun : MonoBehaviour
{
	public Gun(UIntPtr ptr) : base(ptr) { }
}

public class GunHanddle : MonoBehaviour
{
	public GunHanddle(UIntPtr ptr) : base(ptr) { }
}

public class HowTo : MonoBehaviour
{
	public HowTo(UIntPtr ptr) : base(ptr) { }
}

public class MouseLooking : MonoBehaviour
{
	public MouseLooking(UIntPtr ptr) : base(ptr) { }
}

public class ShellDrop : MonoBehaviour
{
	public ShellDrop(UIntPtr ptr) : base(ptr) { }
}
