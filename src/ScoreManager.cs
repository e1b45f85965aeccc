using System;
using UnityEngine;
using UnityEngine.UI;

/************************************************************************************/
/* ScoreManager:                                                                    */
/*	Shows the score from the collectables on the scoreboard. The score is reset     */
/*	to 0 on Awake and the text is refreshed every Update.                           */
/************************************************************************************/

[Serializable]
public class ScoreManager : MonoBehaviour
{
	// Keeps track of the score
	
	[NonSerialized]
	public static int score;
	
	private Text text;
	
	public virtual void Awake ()
	{
		// gets the text object
		text = (Text)gameObject.GetComponent(typeof(Text));
		// Zeroes the shared static total, so each new ScoreManager that wakes wipes points
		// gathered in earlier levels.
		score = 0;
	}

	/// <summary>
	/// Assumes a Text component on this object; without one, the text field is null and this throws
	/// every frame.
	/// </summary>
	public virtual void Update ()
	{
		// displays the score
		text.text = "Score: " + score;
	}

	public virtual void Main ()
	{
	}
}
