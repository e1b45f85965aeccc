using System;
using UnityEngine;

[Serializable]
public class ShieldHit : MonoBehaviour
{

	public GameObject SheildParticle;

	public GameObject player;
	
	public virtual void OnTriggerEnter (Collider other)
	{
		// A hazard contact makes a shield copy one unit above the player; the prefab stays put.
		if (other.gameObject.CompareTag("Hazard"))
		Instantiate (SheildParticle, player.transform.TransformPoint(Vector3.up * 1), transform.rotation);

	}

	public virtual void Main ()
	{
	}
}
