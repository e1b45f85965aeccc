/*
 * Serializable integer-backed states for idling, walking, trotting, running and jumping.
 */
using System;
using UnityEngine;

[Serializable]
public enum CharacterState : int
{
	Idle = 0,
	Walking = 1,
	Trotting = 2,
	Running = 3,
	Jumping = 4,
}
