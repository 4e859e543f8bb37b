/*
 * Fills one row of a scrolling achievement list from an AchievementInfo and switches the row's
 * visuals between the locked, unlocked and unread states. SetData copies the achievement's fields
 * into the labels and points the XP button's messages at the object that holds the parent
 * UICamera. It then calls EnterTabState. GetXP marks the achievement as read in the current
 * player's save data and moves the row to Unlocked, which hides the XP button and label.
 */
using UnityEngine;

public class AchievementTab : InfiniteItemBase
{
	[HideInInspector]
	public AchievementTabState m_state; // already read, not readed, item locked?
	public Color m_newColor;
	public Color m_unlockedColor;
	public UISprite m_tab;
	public UISprite m_tabLocked;
	public UILabel m_numberLabel;
	public UILabel m_nameLabel;
	public UILabel m_descritptionLabel;
	public UILabel m_xpLabel;
	public Transform m_xpButton;
	
	[HideInInspector]
	public int m_achievementIndex;
	
	public override void SetData(object data)
	{
		// If the data is of any other type, the row keeps whatever it showed before.
		if(!(data is AchievementInfo))
		{
			return;
		}
		
		AchievementInfo ainfo = (AchievementInfo)data;
		
		// This keeps the zero-based number. GetXP later casts it to Achievement, so the numbering
		// must match that enum's values.
		m_achievementIndex = ainfo.m_number;
		// The label is one-based, so number 0 displays as "1".
		m_numberLabel.text = (ainfo.m_number + 1).ToString();
		// Every state except Locked gets the coloured check suffix.
		m_nameLabel.text = ainfo.m_name + (ainfo.m_state == AchievementTabState.Locked ? string.Empty : " [A7F853](check)");
		m_descritptionLabel.text = ainfo.m_desc;
		
		m_xpButton.GetComponent<UIButtonMessage>().target = NGUITools.FindInParents<UICamera>(gameObject).gameObject;
		
		EnterTabState(ainfo.m_state);
	}
	
	private void EnterTabState(AchievementTabState newState)
	{
		m_state = newState;
		switch (m_state) 
		{
			// A locked row shows the lock overlay and the XP label, but not the XP button.
			case AchievementTabState.Locked:
				NGUITools.SetActive(m_tabLocked.gameObject, true);
				m_tab.color = m_unlockedColor;
				NGUITools.SetActive(m_xpButton.gameObject, false);
				NGUITools.SetActive(m_xpLabel.gameObject, true);
				break;
		
			case AchievementTabState.Unlocked:
				NGUITools.SetActive(m_tabLocked.gameObject, false);
				SetVisibleXpStuff(false);
				m_tab.color = m_unlockedColor;
				break;
		
			// An unread row is tinted with m_newColor and shows both the XP button and the XP
			// label.
			case AchievementTabState.Unread:
				NGUITools.SetActive(m_tabLocked.gameObject, false);
				SetVisibleXpStuff(true);
				m_tab.color = m_newColor;
				break;
		}
	}
	
	
	public void SetVisibleXpStuff(bool visible)
	{
		NGUITools.SetActive(m_xpButton.gameObject, visible);
		NGUITools.SetActive(m_xpLabel.gameObject, visible);
	}
	
	public void GetXP()
	{
		Achievement achievement = (Achievement)m_achievementIndex;
		// The achievement is marked read before the visuals change, so the saved state is updated
		// even though the row refreshes afterwards.
		g_SaveData.m_curPlayer.GetAchievements().MarkAsRead(achievement);
				
		SetVisibleXpStuff(false);
		
		EnterTabState(AchievementTabState.Unlocked);
	}
}
