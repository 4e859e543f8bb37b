/*
 * Editor context-menu tool that counts how many UISprites beneath this object use each sprite name
 * in the atlas. CollectSprites adds one entry per atlas sprite, and CollectUnusedSprites adds only
 * the zero-count ones. Both append to usageList without clearing it, so running either twice
 * duplicates entries unless ClearSprites runs first. ExportLog writes one name-tab-count line per
 * entry.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Serializable so that the usage list shows in the inspector.
/// </summary>
[System.Serializable]
public class SpriteUsage
{
	public string spriteName;
	public int count;
}

public class CheckAtlasUsage : MonoBehaviour 
{
	public UIAtlas atlas;
	UISprite[] sprites;
	public List<SpriteUsage> usageList;
	
	public bool m_includeInactive = true;
	
	[ContextMenu("Clear sprites")]
	public void ClearSprites()
	{
		usageList = new List<SpriteUsage>();
	}
	
	[ContextMenu("Export data to log")]
	public void ExportLog()
	{
		string log = string.Empty;
		foreach(SpriteUsage m in usageList)
		{
			log += m.spriteName + "\t" + m.count.ToString() + "\n";
		}
		
		Console.Log(log);
	}
	
	[ContextMenu("Collect sprite usage")]
	public void CollectSprites()
	{
		// Every atlas sprite is compared with every collected UISprite, so the cost is atlas size
		// times sprite count.
		sprites = gameObject.GetComponentsInChildren<UISprite>(m_includeInactive);
		foreach(UIAtlas.Sprite s in atlas.spriteList)
		{
			SpriteUsage spriteUsage = new SpriteUsage();
			spriteUsage.spriteName = s.name;
			spriteUsage.count = 0;
			foreach(UISprite g in sprites)
			{
				if(g.spriteName == spriteUsage.spriteName)
				{
					spriteUsage.count++;
				}
			}
			usageList.Add(spriteUsage);
		}
	}
	
	[ContextMenu("Collect ununsed sprites")]
	public void CollectUnusedSprites()
	{
		sprites = gameObject.GetComponentsInChildren<UISprite>(m_includeInactive);
		foreach(UIAtlas.Sprite s in atlas.spriteList)
		{
			SpriteUsage spriteUsage = new SpriteUsage();
			spriteUsage.spriteName = s.name;
			spriteUsage.count = 0;
			foreach(UISprite g in sprites)
			{
				if(g.spriteName == spriteUsage.spriteName)
				{
					spriteUsage.count++;
				}
			}
			if(spriteUsage.count == 0)
			{
				usageList.Add(spriteUsage);
			}
		}
	}
}
