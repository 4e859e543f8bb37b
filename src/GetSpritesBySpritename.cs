/*
 * Collects the UISprites beneath this object whose sprite name contains m_SearchString, or all of
 * them when the string is null or empty. It then fills m_contents with their sprite names, so
 * m_contents[i] always belongs to m_sprites[i].
 */
using UnityEngine;
using System.Collections.Generic;

public class GetSpritesBySpritename : MonoBehaviour 
{
	
	public string m_SearchString;
	public UISprite[] m_sprites;
	public string[] m_contents;
	
	UISprite[] m_spritesTemp;
	
	public bool m_includeDisabled = true;
	
	[ContextMenu("Collect Sprites")]
	public void CollectSprites()
	{
		m_spritesTemp = GetComponentsInChildren<UISprite>(m_includeDisabled);
		
		List<UISprite> spritesList = new List<UISprite>();
		
		for(int i = 0; i < m_spritesTemp.Length; i++)
		{
			// Contains is case-sensitive, so "Btn" does not match "button".
			if(string.IsNullOrEmpty(m_SearchString) || (m_spritesTemp[i].spriteName.Contains(m_SearchString)))
			{
				spritesList.Add(m_spritesTemp[i]);
			}
		}
		
		m_sprites = spritesList.ToArray();
		
		m_contents = new string[m_sprites.Length];
		
		for(int i = 0; i < m_sprites.Length; i++)
		{
			m_contents[i] = m_sprites[i].spriteName;
		}
	}
}
