/*
 * Context-menu tool that collects the UIButtons beneath this object whose hover colour equals
 * white and stores them in m_buttons, replacing the previous array.
 */
using UnityEngine;
using System.Collections.Generic;

public class GetAllButtons : MonoBehaviour 
{
	public UIButton[] m_buttons;
	public bool m_includeInactive = true;
	
	[ContextMenu("Collect Buttons")]
	public void CollectButtons()
	{
		List<UIButton> buttons = new List<UIButton>();
		UIButton[] temp = GetComponentsInChildren<UIButton>(m_includeInactive);
		foreach(UIButton button in temp)
		{			
			if (button.hover == Color.white)
			{
				buttons.Add(button);
			}
		}
		
		m_buttons = buttons.ToArray();
	}
}
