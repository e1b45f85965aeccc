/*
 * Spins this object about the vertical axis every frame, then in LateUpdate places it on the
 * player's position while only easing its height toward the player's height plus an offset.
 */
using System;
using UnityEngine;

/************************************************************************************/
/* SCS:                                                                             */
/*		Follows Player                                                              */
/************************************************************************************/

[Serializable]
public class SCS : MonoBehaviour
{
	
	public Transform Player;
	public float CloudsSpeed;
	
	private float distance = 10;
	private int height;
	private int heightDamping;
	private int rotationDamping;
		
	public virtual void Update ()
	{
		transform.Rotate(0, Time.deltaTime * CloudsSpeed, 0);
	}

	public virtual void LateUpdate ()
	{
		if (!Player)
		{
			return;
		}
		float wantedHeight = Player.position.y + height;
		float currentHeight = transform.position.y;
		// Lerp clamps its factor to zero through one, so a damping times frame time of one or more
		// snaps straight to the wanted height.
		currentHeight = Mathf.Lerp(currentHeight, wantedHeight, heightDamping * Time.deltaTime);
		transform.position = Player.position;
		Vector3 position = transform.position;
		position.y = currentHeight;
		transform.position = position;
	}

	public virtual void Main ()
	{
	}
}
