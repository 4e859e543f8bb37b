using UnityEngine;

/// <summary>
/// States of a tentacle's attack cycle, including being hit by the boss and resting.
/// </summary>
public enum TentacleState
{
	Null,
	Searching,
	Waiting,
	AttackForward,
	AttackStay,
	AttackBackward,
	BossHit,
	Resting
}
