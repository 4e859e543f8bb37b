/// <summary>
/// The kind of daily reward given: tokens or packs.
/// </summary>
public enum DailyRewardType
{
	Tokens,
	Packs
}
