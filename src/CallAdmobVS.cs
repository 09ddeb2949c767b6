/*
 * Raises RateStateChanged with true whenever showmoreApps is called; Start and Update do nothing.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class CallAdmobVS : MonoBehaviour
{
    public CallAdmobVS(UIntPtr ptr) : base(ptr) { }

    public event Action<bool> RateStateChanged;

	void Start ()
	{
	}

	void Update ()
	{
	 
	}

    public void showmoreApps()
    {
       RateStateChanged(true);
    }

    
}
