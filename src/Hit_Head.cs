/*
 * Handles bullet hits on a head collider by playing audio at the impact point before base
 * handling.
 */
using UnityEngine;

[RequireComponent(typeof(CapsuleCollider))]
public class Hit_Head : AS_BulletHiter 
{
	public Hit_Head(System.UIntPtr ptr) : base(ptr) { }
	public int Suffix = 2;
	/// <summary>
	/// Defaults to 3.0, where Hit_Body defaults to 1.0.
	/// </summary>
	public float DamageMult = 3.0f;
    // Use this for initialization
	void Start () {
	
	}
	
	public override void OnHit(RaycastHit hit, AS_Bullet bullet)
	{
		AddAudio(hit.point);
		
		base.OnHit(hit, bullet);
	}
}
