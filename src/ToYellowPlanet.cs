/*
 * Loads build-index scene 9 whenever a Player-tagged collider enters this trigger; other tags do
 * nothing.
 */
using System;
using UnityEngine;

/************************************************************************************/
/* ToYellowPlanet:                                                                  */
/*	 ** a trigger that loads a new environment                                      */
/************************************************************************************/

[Serializable]
public class ToYellowPlanet : MonoBehaviour
{

	public virtual void OnTriggerEnter (Collider other)
	{
	// Loading replaces the current scene, destroying objects not kept with DontDestroyOnLoad.
	if	(other.gameObject.CompareTag("Player"))	
		Application.LoadLevel (9);
	}

	public virtual void Main ()
	{
	}
}
