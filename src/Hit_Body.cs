/*
 * On a bullet hit, flags the Dinosaur on this same object as injured, plays audio at the impact
 * point, then hands the hit to base handling.
 */
using UnityEngine;

[RequireComponent(typeof(CapsuleCollider))]

public class Hit_Body : AS_BulletHiter
{
	public Hit_Body(System.UIntPtr ptr) : base(ptr) { }
	public int Suffix = 0;
	public float DamageMult = 1.0f;
    // Use this for initialization
	void Start () {
	
	}
	public override void OnHit(RaycastHit hit, AS_Bullet bullet)
	{
		this.gameObject.GetComponent<Dinosaur>().isInjured = true;
			
		AddAudio(hit.point);
		
		base.OnHit(hit, bullet);
	}
	
}
