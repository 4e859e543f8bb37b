/// <summary>
/// Enums for causes of death, match colors, other games, panel centering, song type and star type;
/// DieMode starts with Null for no death.
/// </summary>
public enum DieMode
{
	Null,
	Alone,
	SmashTile,
	SqueezeTile,
	SmashCharacter,
	Bomb,
	Shock,
	Arrow,
	Shot,
	Water,
	Fire,
	Frozen,
	FrozenPlayer,
	GroundSpikes,
	RoofSpikes,
	Hook,
	Trapped,
	TrapSaw,
	Telefrag,
	Cleanup
}

public enum MatchColor
{
	Yellow,
	Orange,
	Purple,
	Red
}

public enum NewGame
{
	ArcheryClub,
	StarlitPS4,
	OnWheels
}

public enum PanelCenteringMode
{
	Left,
	Center,
	Right
}

public enum SongType
{
	None,
	Level,
	Boss
}

public enum StarType
{
	None,
	Normal,
	Golden
}
