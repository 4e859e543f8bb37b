/*
 * Finds the UISprites beneath this object whose sprite name exactly matches any entry in
 * m_spriteNames, and stores them in m_sprites. ExportLog writes the searched names and, for each
 * found sprite, its object name and sprite name.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class CheckSpriteUsage : MonoBehaviour 
{
	public string[] m_spriteNames;
	public UISprite[] m_sprites;
	public bool m_includeInactive = true;
	
	[ContextMenu("Export data to log")]
	public void ExportLog()
	{
		string log = string.Empty;
		
		log += "CheckSpriteUsage.ExportLog(): " + name + "\n";
		
		log += "m_spriteNames:\n";
		foreach(string s in m_spriteNames)
		{
			log += "    " + s + "\n";
		}
		
		log += "m_spriteNames:\n";
		foreach( UISprite s in m_sprites )
		{
			log += "    " + s.name + ", " + s.spriteName + "\n";
		}
		
		Console.Log(log);
	}
	
	[ContextMenu("Collect sprites")]
	public void CollectSprites()
	{
		// An empty name list returns early and leaves m_sprites unchanged.
		if(m_spriteNames.Length < 1)
			return;
		
		UISprite[] sprites = GetComponentsInChildren<UISprite>(m_includeInactive);
		List<UISprite> list = new List<UISprite>();
		
		bool consider = false;
		foreach( UISprite m in sprites )
		{
			consider = false;
			foreach( string s in m_spriteNames )
			{
				// There is no break, so the remaining names are still checked, but consider stays
				// true once it is set.
				if(m.spriteName == s)
				{
					consider = true;
				}
			}
			
			if(consider)
				list.Add( m );
		}
			
		m_sprites = list.ToArray();
	}
}
