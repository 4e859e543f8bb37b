using UnityEngine;

/// <summary>
/// The saved game: the current player and the game's state.
/// </summary>
public static class g_SaveData
{
	public static DataPlayer m_curPlayer = new DataPlayer();
	public static DataGame m_game = new DataGame();

	/// <summary>
	/// Writes the player's tokens and the lives into PlayerPrefs.
	/// </summary>
	public static void Save()
	{
		PlayerPrefs.SetInt("tokens", m_curPlayer.m_tokens);
		PlayerPrefs.SetInt("lives", m_game.m_lives);
		PlayerPrefs.Save();
	}
}
