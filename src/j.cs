/*
 * Loads build-index scene 10 once a collider tagged Player enters this trigger, ignoring every
 * other tag.
 */
using System;
using UnityEngine;

/************************************************************************************/
/* j:                                                                               */
/*	 ** a trigger that loads a new environment                                      */
/************************************************************************************/

[Serializable]
public class j : MonoBehaviour
{
	public virtual void OnTriggerEnter (Collider other)
	{
	
	// The scene index is fixed, so reordering the build settings changes the destination.
	if	(other.gameObject.CompareTag("Player"))	
		Application.LoadLevel (10);
	}

	public virtual void Main ()
	{
	}
}
