using UnityEngine;

/// <summary>
/// Movement patterns for an enemy: horizontal, vertical, both, static, or along a path.
/// </summary>
public enum EnemyBehavior {
	SimpleHoriz,
	StopHoriz,
	SimpleVert,
	StopVert,
	SimpleBoth,
	TowerHoriz,
	WallMove,
	Static,
	ZombieHoriz,
	PathMove,
    PathMoveGhost

}
