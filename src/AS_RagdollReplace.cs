/*
 * Holds a LootAtObject reference; Start fills it with this hierarchy's root object when left
 * unassigned.
 */
using UnityEngine;
public class AS_RagdollReplace : MonoBehaviour
{
	public AS_RagdollReplace(System.UIntPtr ptr) : base(ptr) { }
	public GameObject LootAtObject;
	
	// Use this for initialization
	void Start ()
	{
		if (LootAtObject == null)
		{
			LootAtObject = transform.root.gameObject;
		}
	}   
}
