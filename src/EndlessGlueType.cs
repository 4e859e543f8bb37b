/// <summary>
/// Kinds used by endless mode: a bonus, three power-up variants and treasure.
/// </summary>
public enum EndlessGlueType
{
	Bonus,
	PowerUp,
	PowerUp2,
	PowerUp3,
	Treasure
}
