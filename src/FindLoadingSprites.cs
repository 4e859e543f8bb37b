/*
 * Context-menu tool that replaces m_list with every LoadingSprite beneath this object, inactive
 * ones included.
 */
using UnityEngine;
using System.Collections.Generic;

public class FindLoadingSprites : MonoBehaviour 
{
	LoadingSprite[] m_loading;
	public List<LoadingSprite> m_list;
	
	[ContextMenu("Find LoadingSprite")]
	public void find()
	{
		m_list = new List<LoadingSprite>();
		foreach(LoadingSprite s in gameObject.GetComponentsInChildren<LoadingSprite>(true))
		{
			m_list.Add(s);
		}
	}
}
