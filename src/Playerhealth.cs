/*
 * Tracks a player's hit points as a component. Each entry into a trigger tagged "Hazard" takes one
 * point, and every frame Update caps the count at fullHealth and destroys the life icon objects
 * that match how many points are gone. The two methods share only curHealth: OnTriggerEnter lowers
 * it and Update reads it, so several hits that land before the next frame are applied together.
 * When the count reaches zero or below, Update destroys both player objects, spawns the explosion
 * at this component's transform, shows the game-over object and switches the component off.
 */
using UnityEngine;
[System.Serializable]public  class Playerhealth : MonoBehaviour
{
	/// <summary>
	/// Upper bound for curHealth. Update pulls any higher value down to it every frame, so the
	/// count can never show more than this.
	/// </summary>
	public  int  fullHealth ;
	/// <summary>
	/// Current hit points, starting equal to fullHealth. Within this class only OnTriggerEnter
	/// lowers it, one step per hazard entry, with no floor, so it can pass below zero until Update
	/// pins it at 0.
	/// </summary>
	public  int  curHealth ;
	/// <summary>
	/// Destroyed together with player1 in the death branch of Update; neither object is touched
	/// before then.
	/// </summary>
	public  GameObject  player ;
	public  GameObject  player1 ;
	/// <summary>
	/// Copied with Instantiate at this component's position and rotation when health runs out. The
	/// referenced object itself is never destroyed or changed, so the same reference works for
	/// every death.
	/// </summary>
	public  GameObject  explosion ;
	/// <summary>
	/// Icons are numbered from the end that empties first: life k is destroyed once curHealth is 30
	/// - k or lower and still above zero, so life1 goes at 29 and life29 at 1. With fullHealth at
	/// 30 that is one icon per lost point; the thresholds in Update are literal numbers and do not
	/// follow fullHealth.
	/// </summary>
	public  GameObject  life1 ;
	public  GameObject  life2 ;
	public  GameObject  life3 ;
	public  GameObject  life4 ;
	public  GameObject  life5 ;
	public  GameObject  life6 ;
	public  GameObject  life7 ;
	public  GameObject  life8 ;
	public  GameObject  life9 ;
	public  GameObject  life10 ;
	public  GameObject  life11 ;
	public  GameObject  life12 ;
	public  GameObject  life13 ;
	public  GameObject  life14 ;
	public  GameObject  life15 ;
	public  GameObject  life16 ;
	public  GameObject  life17 ;
	public  GameObject  life18 ;
	public  GameObject  life19 ;
	public  GameObject  life20 ;
	public  GameObject  life21 ;
	public  GameObject  life22 ;
	public  GameObject  life23 ;
	public  GameObject  life24 ;
	public  GameObject  life25 ;
	public  GameObject  life26 ;
	public  GameObject  life27 ;
	public  GameObject  life28 ;
	public  GameObject  life29 ;
	/// <summary>
	/// Switched on with SetActive(true) in the death branch; nothing in this class switches it off
	/// again.
	/// </summary>
	public  GameObject  gameover ;
	/// <summary>
	/// Both counts start at 30, which lines up with the 29 icon thresholds in Update. Unity
	/// restores serialized field values after the constructor runs, so values saved on the
	/// component replace these defaults.
	/// </summary>
	public  Playerhealth ()
	{
		fullHealth  = 30;
		curHealth  = 30;
	}
	/// <summary>
	/// Unity sends this when a collider enters a trigger involving this object. The tag is compared
	/// as a plain string. Only the entry counts, so staying inside a hazard costs nothing more.
	/// Because there is no lower bound here, entering two hazards in one physics step at 1 point
	/// leaves curHealth at -1, which the last branch in Update treats the same as 0.
	/// </summary>
	public  void  OnTriggerEnter ( Collider  collider  )
	{
		if ( collider .tag  ==  "Hazard" ) 		{
			curHealth --;
		}
	}
	/// <summary>
	/// Runs every frame until death and re-applies the state for the current count rather than
	/// reacting only to changes.
	/// </summary>
	public  void  Update ()
	{
		// The cap runs before the branches so a value above fullHealth never reaches them. At
		// exactly 30 no later branch matches and no icon is destroyed.
		if ( curHealth  >=  fullHealth  )
		{
			curHealth  = fullHealth ;
		}
		// None of the branches below changes curHealth to a different value, so at most one of
		// them matches in a given frame. Each branch destroys its own icon and every
		// lower-numbered icon as well.
		if ( curHealth  ==  29  )
		{
			curHealth  = 29;
			Destroy ( life1  );
		}
		if ( curHealth  ==  28  )
		{
			curHealth  = 28;
			Destroy ( life2  );
						Destroy ( life1  );
		}
		// Destroying every lower-numbered icon keeps the display right when several points are
		// lost between two frames. For example, going from 30 to 27 in one step skips the 29 and
		// 28 branches, but this branch still removes life3, life2 and life1. That leaves the same
		// icons as three separate hits would.
		if ( curHealth  ==  27  )
		{
			curHealth  = 27;
			Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		if ( curHealth  ==  26  )
		{
			curHealth  = 26;
			Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		if ( curHealth  ==  25  )
		{
			curHealth  = 25;
			Destroy ( life5  );
						Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		if ( curHealth  ==  24  )
		{
			curHealth  = 24;
			Destroy ( life6  );
						Destroy ( life5  );
						Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		if ( curHealth  ==  23  )
		{
			curHealth  = 23;
			Destroy ( life7  );
						Destroy ( life6  );
						Destroy ( life5  );
						Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		if ( curHealth  ==  22  )
		{
			curHealth  = 22;
			Destroy ( life8  );
						Destroy ( life7  );
						Destroy ( life6  );
						Destroy ( life5  );
						Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		if ( curHealth  ==  21  )
		{
			curHealth  = 21;
			Destroy ( life9  );
						Destroy ( life8  );
						Destroy ( life7  );
						Destroy ( life6  );
						Destroy ( life5  );
						Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		// At 20, ten icons, life1 through life10, are gone, one for each of the ten points lost
		// from 30.
		if ( curHealth  ==  20  )
		{
			curHealth  = 20;
			Destroy ( life10  );
						Destroy ( life9  );
						Destroy ( life8  );
						Destroy ( life7  );
						Destroy ( life6  );
						Destroy ( life5  );
						Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		if ( curHealth  ==  19  )
		{
			curHealth  = 19;
			Destroy ( life11  );
						Destroy ( life10  );
						Destroy ( life9  );
						Destroy ( life8  );
						Destroy ( life7  );
						Destroy ( life6  );
						Destroy ( life5  );
						Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		if ( curHealth  ==  18  )
		{
			curHealth  = 18;
			Destroy ( life12  );
						Destroy ( life11  );
						Destroy ( life10  );
						Destroy ( life9  );
						Destroy ( life8  );
						Destroy ( life7  );
						Destroy ( life6  );
						Destroy ( life5  );
						Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		if ( curHealth  ==  17  )
		{
			curHealth  = 17;
			Destroy ( life13  );
						Destroy ( life12  );
						Destroy ( life11  );
						Destroy ( life10  );
						Destroy ( life9  );
						Destroy ( life8  );
						Destroy ( life7  );
						Destroy ( life6  );
						Destroy ( life5  );
						Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		if ( curHealth  ==  16  )
		{
			curHealth  = 16;
			Destroy ( life14  );
						Destroy ( life13  );
						Destroy ( life12  );
						Destroy ( life11  );
						Destroy ( life10  );
						Destroy ( life9  );
						Destroy ( life8  );
						Destroy ( life7  );
						Destroy ( life6  );
						Destroy ( life5  );
						Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		// Midway point: fifteen of the 29 icons are destroyed here, and life16 through life29
		// remain in the scene.
		if ( curHealth  ==  15  )
		{
			curHealth  = 15;
			Destroy ( life15  );
						Destroy ( life14  );
						Destroy ( life13  );
						Destroy ( life12  );
						Destroy ( life11  );
						Destroy ( life10  );
						Destroy ( life9  );
						Destroy ( life8  );
						Destroy ( life7  );
						Destroy ( life6  );
						Destroy ( life5  );
						Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		if ( curHealth  ==  14  )
		{
			curHealth  = 14;
			Destroy ( life16  );
						Destroy ( life15  );
						Destroy ( life14  );
						Destroy ( life13  );
						Destroy ( life12  );
						Destroy ( life11  );
						Destroy ( life10  );
						Destroy ( life9  );
						Destroy ( life8  );
						Destroy ( life7  );
						Destroy ( life6  );
						Destroy ( life5  );
						Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		if ( curHealth  ==  13  )
		{
			curHealth  = 13;
			Destroy ( life17  );
						Destroy ( life16  );
						Destroy ( life15  );
						Destroy ( life14  );
						Destroy ( life13  );
						Destroy ( life12  );
						Destroy ( life11  );
						Destroy ( life10  );
						Destroy ( life9  );
						Destroy ( life8  );
						Destroy ( life7  );
						Destroy ( life6  );
						Destroy ( life5  );
						Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		if ( curHealth  ==  12  )
		{
			curHealth  = 12;
			Destroy ( life18  );
						Destroy ( life17  );
						Destroy ( life16  );
						Destroy ( life15  );
						Destroy ( life14  );
						Destroy ( life13  );
						Destroy ( life12  );
						Destroy ( life11  );
						Destroy ( life10  );
						Destroy ( life9  );
						Destroy ( life8  );
						Destroy ( life7  );
						Destroy ( life6  );
						Destroy ( life5  );
						Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		if ( curHealth  ==  11  )
		{
			curHealth  = 11;
			Destroy ( life19  );
						Destroy ( life18  );
						Destroy ( life17  );
						Destroy ( life16  );
						Destroy ( life15  );
						Destroy ( life14  );
						Destroy ( life13  );
						Destroy ( life12  );
						Destroy ( life11  );
						Destroy ( life10  );
						Destroy ( life9  );
						Destroy ( life8  );
						Destroy ( life7  );
						Destroy ( life6  );
						Destroy ( life5  );
						Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		// At 10, twenty icons are gone and only life21 through life29 remain, nine icons for nine
		// points still above the last one.
		if ( curHealth  ==  10  )
		{
			curHealth  = 10;
			Destroy ( life20  );
						Destroy ( life19  );
						Destroy ( life18  );
						Destroy ( life17  );
						Destroy ( life16  );
						Destroy ( life15  );
						Destroy ( life14  );
						Destroy ( life13  );
						Destroy ( life12  );
						Destroy ( life11  );
						Destroy ( life10  );
						Destroy ( life9  );
						Destroy ( life8  );
						Destroy ( life7  );
						Destroy ( life6  );
						Destroy ( life5  );
						Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		if ( curHealth  ==  9  )
		{
			curHealth  = 9;
			Destroy ( life21  );
						Destroy ( life20  );
						Destroy ( life19  );
						Destroy ( life18  );
						Destroy ( life17  );
						Destroy ( life16  );
						Destroy ( life15  );
						Destroy ( life14  );
						Destroy ( life13  );
						Destroy ( life12  );
						Destroy ( life11  );
						Destroy ( life10  );
						Destroy ( life9  );
						Destroy ( life8  );
						Destroy ( life7  );
						Destroy ( life6  );
						Destroy ( life5  );
						Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		if ( curHealth  ==  8  )
		{
			curHealth  = 8;
			Destroy ( life22  );
						Destroy ( life21  );
						Destroy ( life20  );
						Destroy ( life19  );
						Destroy ( life18  );
						Destroy ( life17  );
						Destroy ( life16  );
						Destroy ( life15  );
						Destroy ( life14  );
						Destroy ( life13  );
						Destroy ( life12  );
						Destroy ( life11  );
						Destroy ( life10  );
						Destroy ( life9  );
						Destroy ( life8  );
						Destroy ( life7  );
						Destroy ( life6  );
						Destroy ( life5  );
						Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		if ( curHealth  ==  7  )
		{
			curHealth  = 7;
			Destroy ( life23  );
						Destroy ( life22  );
						Destroy ( life21  );
						Destroy ( life20  );
						Destroy ( life19  );
						Destroy ( life18  );
						Destroy ( life17  );
						Destroy ( life16  );
						Destroy ( life15  );
						Destroy ( life14  );
						Destroy ( life13  );
						Destroy ( life12  );
						Destroy ( life11  );
						Destroy ( life10  );
						Destroy ( life9  );
						Destroy ( life8  );
						Destroy ( life7  );
						Destroy ( life6  );
						Destroy ( life5  );
						Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		if ( curHealth  ==  6  )
		{
			curHealth  = 6;
			Destroy ( life24  );
						Destroy ( life23  );
						Destroy ( life22  );
						Destroy ( life21  );
						Destroy ( life20  );
						Destroy ( life19  );
						Destroy ( life18  );
						Destroy ( life17  );
						Destroy ( life16  );
						Destroy ( life15  );
						Destroy ( life14  );
						Destroy ( life13  );
						Destroy ( life12  );
						Destroy ( life11  );
						Destroy ( life10  );
						Destroy ( life9  );
						Destroy ( life8  );
						Destroy ( life7  );
						Destroy ( life6  );
						Destroy ( life5  );
						Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		// At 5, only life26 through life29 are left. Each further point removes one more, down to
		// life29 at a count of 1.
		if ( curHealth  ==  5  )
		{
			curHealth  = 5;
			Destroy ( life25  );
						Destroy ( life24  );
						Destroy ( life23  );
						Destroy ( life22  );
						Destroy ( life21  );
						Destroy ( life20  );
						Destroy ( life19  );
						Destroy ( life18  );
						Destroy ( life17  );
						Destroy ( life16  );
						Destroy ( life15  );
						Destroy ( life14  );
						Destroy ( life13  );
						Destroy ( life12  );
						Destroy ( life11  );
						Destroy ( life10  );
						Destroy ( life9  );
						Destroy ( life8  );
						Destroy ( life7  );
						Destroy ( life6  );
						Destroy ( life5  );
						Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		if ( curHealth  ==  4  )
		{
			curHealth  = 4;
			Destroy ( life26  );
						Destroy ( life25  );
						Destroy ( life24  );
						Destroy ( life23  );
						Destroy ( life22  );
						Destroy ( life21  );
						Destroy ( life20  );
						Destroy ( life19  );
						Destroy ( life18  );
						Destroy ( life17  );
						Destroy ( life16  );
						Destroy ( life15  );
						Destroy ( life14  );
						Destroy ( life13  );
						Destroy ( life12  );
						Destroy ( life11  );
						Destroy ( life10  );
						Destroy ( life9  );
						Destroy ( life8  );
						Destroy ( life7  );
						Destroy ( life6  );
						Destroy ( life5  );
						Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		if ( curHealth  ==  3  )
		{
			curHealth  = 3;
			Destroy ( life27  );
						Destroy ( life26  );
						Destroy ( life25  );
						Destroy ( life24  );
						Destroy ( life23  );
						Destroy ( life22  );
						Destroy ( life21  );
						Destroy ( life20  );
						Destroy ( life19  );
						Destroy ( life18  );
						Destroy ( life17  );
						Destroy ( life16  );
						Destroy ( life15  );
						Destroy ( life14  );
						Destroy ( life13  );
						Destroy ( life12  );
						Destroy ( life11  );
						Destroy ( life10  );
						Destroy ( life9  );
						Destroy ( life8  );
						Destroy ( life7  );
						Destroy ( life6  );
						Destroy ( life5  );
						Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		if ( curHealth  ==  2  )
		{
			curHealth  = 2;
			Destroy ( life28  );
						Destroy ( life27  );
						Destroy ( life26  );
						Destroy ( life25  );
						Destroy ( life24  );
						Destroy ( life23  );
						Destroy ( life22  );
						Destroy ( life21  );
						Destroy ( life20  );
						Destroy ( life19  );
						Destroy ( life18  );
						Destroy ( life17  );
						Destroy ( life16  );
						Destroy ( life15  );
						Destroy ( life14  );
						Destroy ( life13  );
						Destroy ( life12  );
						Destroy ( life11  );
						Destroy ( life10  );
						Destroy ( life9  );
						Destroy ( life8  );
						Destroy ( life7  );
						Destroy ( life6  );
						Destroy ( life5  );
						Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		// This is the last nonzero branch and it destroys all 29 icons. So at 1 point no life icon
		// is left while the player objects are still present.
		if ( curHealth  ==  1  )
		{
			curHealth  = 1;
			Destroy ( life29  );
						Destroy ( life28  );
						Destroy ( life27  );
						Destroy ( life26  );
						Destroy ( life25  );
						Destroy ( life24  );
						Destroy ( life23  );
						Destroy ( life22  );
						Destroy ( life21  );
						Destroy ( life20  );
						Destroy ( life19  );
						Destroy ( life18  );
						Destroy ( life17  );
						Destroy ( life16  );
						Destroy ( life15  );
						Destroy ( life14  );
						Destroy ( life13  );
						Destroy ( life12  );
						Destroy ( life11  );
						Destroy ( life10  );
						Destroy ( life9  );
						Destroy ( life8  );
						Destroy ( life7  );
						Destroy ( life6  );
						Destroy ( life5  );
						Destroy ( life4  );
						Destroy ( life3  );
						Destroy ( life2  );
						Destroy ( life1  );
		}
		// Using <= means a count driven below zero by several hazards still ends the game, and the
		// value is then pinned at 0. This branch destroys no life icons; it handles only the
		// player objects, the explosion and the game-over object.
		if ( curHealth  <=  0  )
		{
			curHealth  = 0;
			// Destroy takes effect after the current frame's updates. So transform is still
			// readable for the Instantiate call even if this component sits on one of the
			// destroyed objects.
			Destroy ( player  );
			Destroy ( player1  );
			// The explosion copy takes the position and rotation of the object this component is
			// attached to, read at the moment of death.
			Instantiate ( explosion , transform .position , transform .rotation );
			// Makes the game-over object visible. It needs to have been placed in the scene
			// inactive for this call to change anything on screen.
			gameover .SetActive (  true  );
			// Death is handled once: Update stops here, so a component that outlives the player
			// makes no further explosion.
			enabled  =  false ;
		}
	}
}
