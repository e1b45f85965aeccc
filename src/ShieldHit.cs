using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
using Extensions = UnityScript.Lang.Extensions;

[Serializable]
public class ShieldHit : MonoBehaviour
{

	public GameObject SheildParticle;

	public GameObject player;
	
	public virtual void OnTriggerEnter (Collider other)
	{
		// Only the Instantiate call depends on the Hazard tag; the two lines below run on every
		// trigger.
		if (other.gameObject.CompareTag("Hazard"))
		Instantiate (SheildParticle);
		// Places the assigned prefab object itself, one unit above the player, not the copy just
		// created.
		SheildParticle.transform.position = player.transform.TransformPoint(Vector3.up * 1);
		SheildParticle.transform.rotation = transform.rotation;

	}

	public virtual void Main ()
	{
	}
}
