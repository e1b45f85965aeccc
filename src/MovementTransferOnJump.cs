/*
 * Integer-backed modes zero to three; unset fields default to None.
 */
using System;
using UnityEngine;

[Serializable]
public enum MovementTransferOnJump : int
{
	None = 0,
	InitTransfer = 1,
	PermaTransfer = 2,
	PermaLocked = 3,
}
