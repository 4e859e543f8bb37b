using UnityEngine;

/// <summary>
/// One-time prizes that can be recorded for the player.
/// </summary>
public enum PlayerPrize
{
	CNY2016,
	FirstPurchase
}

/// <summary>
/// None is 0, the suit with no gadget.
/// </summary>
public enum Gadget
{
	None,
	Arrow,
	Bomb,
	Snowball,
	Wings,
	Hook,
	Diving,
	Fire,
	Electric,
	Dragon,
	Unicorn,
	Dino
}

public class DataPlayer
{
	public int m_tokens;
	AchievementsManager m_achievements = new AchievementsManager();

	/// <summary>
	/// Tokens given for free, such as by a rewarded ad.
	/// </summary>
	public void AddTokensFree(int amount)
	{
		m_tokens += amount;
	}

	public AchievementsManager GetAchievements()
	{
		return m_achievements;
	}
}
