/*
 * Plays audio at each bullet's impact point, then hands the hit to base handling.
 */
using UnityEngine;

public class Hit_Normal : AS_BulletHiter
{
	public Hit_Normal(System.UIntPtr ptr) : base(ptr) { }
	public override void OnHit(RaycastHit hit, AS_Bullet bullet)
	{
		AddAudio(hit.point);
		base.OnHit(hit, bullet);
	}
	
}
