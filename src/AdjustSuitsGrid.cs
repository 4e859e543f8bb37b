/*
 * Positions the draggable panel that holds a suits grid so that the wanted suits are in view.
 * Center counts the active children. If there are more than three and any gadget is given, it
 * finds the first child whose SuitInfo matches one of the gadgets and scrolls to that child's
 * column. Otherwise it uses fixed offsets chosen by the count. The clip range is then moved
 * opposite to the panel, horizontal drag is turned off below three suits, and the grid is asked to
 * reposition.
 */
using UnityEngine;

public class AdjustSuitsGrid : MonoBehaviour {
	
	private float m_InitPosX = -238f;
	
	private float m_posX;
	private float m_posY;
	private UIGrid m_grid;
	private UIDraggablePanel m_dragPanel;
	
	private void Start () {
	
	}
	
	public void Center(Gadget? gadgetFreepass = null, Gadget? gadgetSelAllowed = null, Gadget? gadgetFirstAllowed = null)
	{
		m_grid = this.gameObject.GetComponent<UIGrid>();
		m_dragPanel = transform.parent.GetComponent<UIDraggablePanel>();
		m_posX = m_dragPanel.transform.localPosition.x;

		var suitsActiveInScene = 0;
		foreach (Transform item in transform){
			if (item.gameObject.activeSelf)
			{
				suitsActiveInScene++;
			}
		}
		
		// Three or fewer suits get a lower Y offset.
		m_posY = (suitsActiveInScene > 3 ? 0f : -333f);
		
		if (suitsActiveInScene > 3 && (gadgetFreepass != null || gadgetSelAllowed != null || gadgetFirstAllowed != null)){
		
			var allowedGadgetX = 0f;
			// This loop visits inactive children too, and it expects each child to have a
			// SuitInfo. If nothing matches, X stays 0 and the column becomes 0.
			foreach (Transform item in transform){
				if (item.GetComponent<SuitInfo>().m_gadget == gadgetFreepass ||
					item.GetComponent<SuitInfo>().m_gadget == gadgetSelAllowed || 
					item.GetComponent<SuitInfo>().m_gadget == gadgetFirstAllowed){
					allowedGadgetX = item.localPosition.x;
					break;
				}
			}

			// Example: x 600 with cellWidth 200 gives 3-1=2. With 4 children, 2 equals 4/2, so it
			// becomes 1. m_posX is then (1*2+1)*-238 = -714.
			var dragerX = (int)(allowedGadgetX / (m_grid.cellWidth))-1;
			if (dragerX == transform.childCount/2){
				dragerX--;
			} else if (dragerX < 0){
				dragerX = 0;
			}

			m_posX = (dragerX*2+1)*m_InitPosX;
		} else {
			m_posX = m_InitPosX;
		
			if (suitsActiveInScene == 1){
				m_posX = 0;
			} else if (suitsActiveInScene == 3){
				m_posX = -714f;
			}
		}

		var adjustedClipRange = m_dragPanel.GetComponent<UIPanel>().clipRange;
		// The clip centre is set to the negated panel X, so the clipped area moves over the
		// content as the panel shifts.
		adjustedClipRange.x = -m_posX;
		
		m_dragPanel.GetComponent<UIPanel>().clipRange = adjustedClipRange;
		
		
		m_dragPanel.transform.localPosition = new Vector3(m_posX, m_posY, 0f);
		
		m_dragPanel.scale.x = ((suitsActiveInScene < 3) ? 0 : 1);
		m_grid.repositionNow = true;
	}
}
