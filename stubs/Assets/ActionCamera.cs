// Stand-in for the asset-store action-camera and bullet kit, whose source is not here: only the
// constructors the type table calls, the bullet's shooting point, and the hit handler that the
// game's Hit_* scripts override and call.
using System;
using UnityEngine;

public class AS_ActionPreset : MonoBehaviour
{
	public AS_ActionPreset(UIntPtr ptr) : base(ptr) { }
}

public class AP_BulletFollowPreset : AS_ActionPreset
{
	public AP_BulletFollowPreset(UIntPtr ptr) : base(ptr) { }
}

public class AP_FastHit : AS_ActionPreset
{
	public AP_FastHit(UIntPtr ptr) : base(ptr) { }
}

public class AP_HitSlowPreset : AS_ActionPreset
{
	public AP_HitSlowPreset(UIntPtr ptr) : base(ptr) { }
}

public class AP_SlowHitPreset : AS_ActionPreset
{
	public AP_SlowHitPreset(UIntPtr ptr) : base(ptr) { }
}

public class AP_Slowmotion : AS_ActionPreset
{
	public AP_Slowmotion(UIntPtr ptr) : base(ptr) { }
}

public class AS_ActionCamera : MonoBehaviour
{
	public AS_ActionCamera(UIntPtr ptr) : base(ptr) { }
}

public class AS_SoundOnHit : MonoBehaviour
{
	public AS_SoundOnHit(UIntPtr ptr) : base(ptr) { }
}

public class AS_Bullet : MonoBehaviour
{
	public AS_Bullet(UIntPtr ptr) : base(ptr) { }
}

public class AS_BulletHiter : MonoBehaviour
{
	public AS_BulletHiter(UIntPtr ptr) : base(ptr) { }

	// What every hit shares; the kit's effects are not here.
	public virtual void OnHit(RaycastHit hit, AS_Bullet bullet)
	{
	}

	// Plays a hit sound where the bullet struck.
	public void AddAudio(Vector3 point)
	{
		AudioSource.PlayClipAtPoint(new AudioClip { name = "hit" }, point);
	}
}
