using System;
using UnityEngine;

/************************************************************************************/
/* SaveScore:                                                                       */
/*	keeps this object alive between levels                                          */
/************************************************************************************/

[Serializable]
public class SaveScore : MonoBehaviour
{

	// Dont destroy this in the levels so that the score will be kept
	public virtual void Start ()
	{
		// Keeps this object and its children through scene loads; the score text survives level
		// changes only while it lives under this object.
		DontDestroyOnLoad (gameObject);
	}

	public virtual void Main ()
	{
	}
}
