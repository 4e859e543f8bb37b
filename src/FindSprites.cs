/*
 * Context-menu tool that fills m_spriteList with the UISprites beneath this object whose sprite
 * name exactly equals m_spriteName. An empty name logs an error and leaves the list unchanged.
 */
using UnityEngine;
using System.Collections.Generic;

public class FindSprites : MonoBehaviour 
{
	UISprite[] m_sprites;
	
	public List<UISprite> m_spriteList;
	
	public string m_spriteName = string.Empty;
	
	public bool m_includeInactive = true;
	
	[ContextMenu("Find Sprites")]
	public void callFindSprites()
	{
		if(m_spriteName == string.Empty)
		{
			Console.LogError ("Invalid search string");
			return;
		}
		
		m_sprites = gameObject.GetComponentsInChildren<UISprite>(m_includeInactive);
		// The existing list is cleared in place rather than replaced.
		m_spriteList.Clear();
		foreach(UISprite s in m_sprites)
		{
			if(s.spriteName == m_spriteName)
			{
				m_spriteList.Add(s);
			}
		}
	}
}
