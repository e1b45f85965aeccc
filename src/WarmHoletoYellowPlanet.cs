/*
 * Sends the player to build-index scene 8 when a Player-tagged collider enters this trigger; other
 * tags do nothing.
 */
using System;
using UnityEngine;

/************************************************************************************/
/* WarmHoletoYellowPlanet:                                                                  */
/*	 ** a trigger that loads a new environment                                      */
/************************************************************************************/

[Serializable]
public class WarmHoletoYellowPlanet : MonoBehaviour
{
	public virtual void OnTriggerEnter (Collider other)
	{
	
	// Only the tag is checked, so any Player-tagged collider triggers the load.
	if	(other.gameObject.CompareTag("Player"))	
		Application.LoadLevel (8);
	}

	public virtual void Main ()
	{
	}
}
