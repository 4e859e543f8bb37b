/// <summary>
/// The data of one row of the achievements list.
/// </summary>
public class AchievementInfo
{
	public int m_number;
	public string m_name;
	public string m_desc;
	public AchievementTabState m_state;
}
