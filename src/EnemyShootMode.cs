/// <summary>
/// Conditions under which an enemy shoots, from None to firing at will.
/// </summary>
public enum EnemyShootMode
{
	None,
	PlayerOnSightColumn,
	PlayerOnSightLine,
	PlayerAtLine,
	FireAtWill,
	AttackJump,
	Shoot4AndRotate
};
