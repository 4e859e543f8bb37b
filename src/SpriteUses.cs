/*
 * Lists the atlas sprite names that no UISprite beneath this object uses. The names go into
 * m_unusedSprites and are logged one per line. Without an atlas it does nothing and keeps the
 * previous results.
 */
using UnityEngine;
using System.Collections.Generic;

public class SpriteUses : MonoBehaviour 
{
	public UIAtlas m_atlas;
	
	public string[] m_unusedSprites;
	
	UISprite[] m_spritesTemp;
	
	public bool m_includeDisabled = true;
	
	[ContextMenu("List Atlas Usability")]
	public void ListAtlasUsability()
	{
		if(m_atlas != null)
		{
			m_spritesTemp = GetComponentsInChildren<UISprite>(m_includeDisabled);
			
			List<string> unusedList = new List<string>();
			
			bool found = false;
			
			string log = string.Empty;
			
			foreach(UIAtlas.Sprite s in m_atlas.spriteList)
			{
				found = false;
				foreach(UISprite uiSprite in m_spritesTemp)
				{
					// Exact comparison, so names that differ only in case count as different.
					// found stays true once set, because the loop does not break.
					if(string.Compare(uiSprite.spriteName, s.name) == 0)
					{
						found = true;
					}
				}
				
				if(!found)
				{
					unusedList.Add(s.name);
					log = log + s.name + "\r\n";
				}
			}
			
			m_unusedSprites = unusedList.ToArray();
			
			Console.Log(log);
		}
	}
}
