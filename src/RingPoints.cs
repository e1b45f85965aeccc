using System;
using UnityEngine;

/************************************************************************************/
/* RingPoints:                                                                     */
/* *** Used for scoring on rings and coins.                                        */
/* This script works together with the "ScoreManager.cs" script to work to get the total score. */
/************************************************************************************/

[Serializable]
public class RingPoints : MonoBehaviour
{

	/// <summary>
	/// Not read by any code in this class; the object removed on pickup is always the one carrying
	/// this script.
	/// </summary>
	public GameObject ring;
	
	public int scoreValue = 10;
	
	// This is what runs ontriger of the ring of the collectable items.
	public virtual void OnTriggerEnter (Collider collider)
	{
		// If the player collides with the gameobject with this script attached
		// add the number to the score in "ScoreManager.cs"
		if (collider.tag == "Player") {
			// Writes the shared static total, so every ring adds to one score no matter which
			// ScoreManager instance displays it.
			ScoreManager.score += scoreValue;
			// Destroies the gameobject which has this script attached. This script should only be attached to rings and coins.
			Destroy (gameObject);
		}
	}

	public virtual void Main ()
	{
	}
}
