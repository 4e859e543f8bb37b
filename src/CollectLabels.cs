/*
 * Editor tool that filters the UILabels beneath this object by optional criteria, then sets
 * properties on all matches at once. Each Consider flag turns on one test. A label must pass every
 * enabled test, so with no flags set, every label matches. The Set methods act on the current
 * m_labelList, so CollectMatchingLabels must run first. Each Set method logs how many labels it
 * changed.
 */
using UnityEngine;
using System.Collections.Generic;

public class CollectLabels : MonoBehaviour 
{
	/// <summary>
	/// The order values place the spacing and header above the first field.
	/// </summary>
	[Space(10, order = 0)]
	[Header("Search values:",  order = 1)]
	[Space(10, order = 2)]
	
	
	public bool m_labelFontConsider;
	public UIFont[] m_labelFont;
	
	public bool m_labelShrinkToFitConsider;
	public bool m_labelShrinkToFit;
	
	public bool m_labelSymbolStyleConsider;
	public UIFont.SymbolStyle m_labelSymbolStyle = UIFont.SymbolStyle.Colored;
	
	public bool m_labelSupportEncodingConsider;
	public bool m_labelSupportEncoding;

	[Space(10, order = 3)]
	[Header("Set values:",  order = 4)]
	[Space(10, order = 5)]
	
	public bool m_setToShrinkToFit;
	public UIFont.SymbolStyle m_setToSymbolStyle = UIFont.SymbolStyle.Colored;
	public bool m_setToSupportEncoding;
	
	UILabel[] m_labels;
	public List<UILabel> m_labelList;
	
	public bool m_includeInactive = true;
	
	[ContextMenu("Collect Labels")]
	public void CollectMatchingLabels()
	{
		// A new list replaces the old one, so earlier results are discarded.
		m_labelList = new List<UILabel>();
		m_labelList.Clear();
		
		
		m_labels = gameObject.GetComponentsInChildren<UILabel>(m_includeInactive);
		bool comply = true;
		foreach(UILabel l in m_labels)
		{
			comply = true;
			
			if(m_labelSupportEncodingConsider)
			{
				comply &= (l.supportEncoding == m_labelSupportEncoding);
			}
			
			if(m_labelShrinkToFitConsider)
			{
				comply &= (m_labelShrinkToFit == l.shrinkToFit);
			}
			
			if(m_labelFontConsider)
			{
				if(m_labelFont.Length > 0)
				{
					bool fontfound = false;
					// The font test passes if the label's font equals any listed font.
					foreach(UIFont f in m_labelFont)
					{
						fontfound |= Object.Equals(l.font, f);
					}
					
					comply &= fontfound;
				}
				else
				{
					// When the font list is empty, this error is logged once per label and the
					// font test is skipped, so no label is excluded by font.
					Console.LogError(this.gameObject.name + ":CollectLabels: fonts marked to be considered, but no fonts were chosen.");
				}
			}
			
			if(m_labelSymbolStyleConsider)
			{
				comply &= (l.symbolStyle == m_labelSymbolStyle);
			}
			
			if(comply)
				m_labelList.Add(l);
		}
		
		ExportLog();
	}
	
	public void ExportLog()
	{
		string log = "CollectLabels: \n";
		foreach(UILabel l in m_labelList)
		{
			// Each name is followed by a newline and an indent.
			log += l.name + "\n    ";
		}
		
		Console.Log(log);
	}
	
	[ContextMenu("Set: Symbol Style")]
	public void SetSymbolStyle()
	{
		// The count always equals the list size, since every listed label is set.
		int labelsSet = 0;
		foreach(UILabel l in m_labelList)
		{
			l.symbolStyle = m_setToSymbolStyle;
			labelsSet++;
		}
		
		Console.Log("CollectLabels::SetSymbolStyle: " + labelsSet + " labels set;");
	}
	
	[ContextMenu("Set: Shrink To Fit")]
	public void SetShrinkToFit()
	{
		int labelsSet = 0;
		foreach(UILabel l in m_labelList)
		{
			l.shrinkToFit = m_setToShrinkToFit;
			labelsSet++;
		}
		
		Console.Log("CollectLabels::SetShrinkToFit: " + labelsSet + " labels set;");
	}
	
	[ContextMenu("Set: Support Encoding")]
	public void SetSupportEncoding()
	{
		int labelsSet = 0;
		foreach(UILabel l in m_labelList)
		{
			l.supportEncoding = m_setToSupportEncoding;
			labelsSet++;
		}
		
		Console.Log("CollectLabels::SetSupportEncoding: " + labelsSet + " labels set;");
	}	
}
