/*
 * Finds the UILabels beneath this object whose font equals m_font, stores them in m_labelList and
 * logs their object names. If no font is set, it logs an error and leaves the list untouched.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class CheckFontUsage : MonoBehaviour 
{
	public UIFont m_font;
	UILabel[] m_labels;
	
	public List<UILabel> m_labelList;
	
	public bool m_includeInactive = true;

	public void ExportLog()
	{
		string log = string.Empty;
		foreach(UILabel m in m_labelList)
		{
			log += m.name + "\n";
		}
		
		Console.Log(log);
	}
	
	[ContextMenu("Collect Labels by Font")]
	public void CollectLabels()
	{
		if(!m_font)
		{
			Console.LogError("No font is set in " + this.name);
			return;
		}
		
		// The previous results are cleared in place before the new search.
		m_labelList.Clear();
		m_labels = gameObject.GetComponentsInChildren<UILabel>(m_includeInactive);
		foreach(UILabel l in m_labels)
		{
			if(System.Object.Equals(l.font, m_font))
				m_labelList.Add(l);
		}
		
		ExportLog();
	}
}
