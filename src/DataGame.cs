/// <summary>
/// The state of the game that is saved with the player.
/// </summary>
public class DataGame
{
	public int m_lives;

	public void GiveOneLife()
	{
		m_lives++;
	}
}
