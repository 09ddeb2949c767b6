// Stand-in for the engine's standard first-person character assets, whose source is not here:
// only the constructors the type table calls.
using System;
using UnityEngine;

public class CharacterMotor : MonoBehaviour
{
	public CharacterMotor(UIntPtr ptr) : base(ptr) { }
}

public class FPSInputController : MonoBehaviour
{
	public FPSInputController(UIntPtr ptr) : base(ptr) { }
}
