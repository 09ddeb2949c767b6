using UnityEngine;

public class Hit_Normal : AS_BulletHiter
{
	public Hit_Normal(System.UIntPtr ptr) : base(ptr) { }
	public override void OnHit(RaycastHit hit, AS_Bullet bullet)
	{
		// dist is computed here but nothing below reads it.
		float dist = Vector3.Distance(bullet.pointShoot, hit.point);
		
		AddAudio(hit.point);
		base.OnHit(hit, bullet);
	}
	
}
