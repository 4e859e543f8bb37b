/*
 * Sizes a UI element to a width derived from the screen aspect ratio. Do computes that width and
 * applies width plus m_screenOffsetH to whichever of these are present: label, texture, sprite,
 * panel clip, box collider and button background. Update calls Do once, after Start or OnEnable
 * has set the now flag. With ExecuteInEditMode this also happens in the editor.
 */
using UnityEngine;

[ExecuteInEditMode]
public class AdjustWidth : MonoBehaviour 
{
	public int m_screenOffsetH = 0;      
	public Transform m_buttonBackground;
	public PanelCenteringMode m_PanelCenteringMode;
	
	public bool now;
	public float m_maxScreenWidth;
	
	/// <summary>
	/// Update sets this to false on the first run and nothing sets it back. Later enables raise
	/// now, but Do does not run again unless it is called from the context menu.
	/// </summary>
	bool first = true;
	
    [ContextMenu("Do it now!")]
	public void Do()
	{
		// Example: factor 1 at 1920x1080 gives 2048*1920/1080 = 3640.9, truncated to 3640.
		int width = (int)((UIAppleFixer.GetFactorWidthAdjust () * 2048f) * Screen.width/Screen.height);
		
		// A cap of zero or less means no cap.
		if (m_maxScreenWidth > 0f)
			width = Mathf.Min(width, (int)m_maxScreenWidth);
		
		// UILabel
        //
        UILabel label = GetComponent<UILabel>();
		if (label != null)
		{
			label.lineWidth = width + m_screenOffsetH;
		}
		
		// UITexture
        //
        UITexture texture = GetComponent<UITexture>();
		if (texture != null)
		{
			transform.localScale = new Vector3(
				width + m_screenOffsetH, 
				transform.localScale.y,
				transform.localScale.z);
		}
		
		// UISprite
       //
       UISprite sprite = GetComponent<UISprite>();
		if (sprite != null)
		{
			transform.localScale = new Vector3(
				width + m_screenOffsetH, 
				transform.localScale.y,
				transform.localScale.z);
		}
		
        UIPanel panel = GetComponent<UIPanel>();
        if (panel != null)
        {
            Vector4 panelClipRange = panel.clipRange;
            
			float edgeFixed = 0.0f;
			float edgeDeltas = panel.transform.localPosition.x;
			float centerDelta = panel.transform.localPosition.x;
			
			switch(m_PanelCenteringMode)
			{
				case PanelCenteringMode.Left:
					// The panel-local left edge (x - z/2) is preserved, and the position shifts by
					// half the width change. Example: z 1000 to 1200 at position 0 raises x by 100
					// and sets the position to -100.
					edgeFixed = panelClipRange.z / 2f - panelClipRange.x;
					edgeDeltas = panelClipRange.z / 2f + edgeDeltas;
					
					//
					// set data
					//
					panelClipRange.z = width + m_screenOffsetH;
					panelClipRange.x =  panelClipRange.z / 2f - edgeFixed;
					
					//
					// calculate delta position
					//
					centerDelta = edgeDeltas - panelClipRange.z / 2f;
				break;

				case PanelCenteringMode.Right:
					// This mirrors Left by preserving the local right edge (x + z/2). Example: z
					// 1000 to 1200 at position 0 gives position +100.
					edgeFixed = panelClipRange.z / 2f + panelClipRange.x;
					edgeDeltas = panelClipRange.z / 2f - edgeDeltas;
					
					//
					// set data
					//
					panelClipRange.z = width + m_screenOffsetH;
					panelClipRange.x =  edgeFixed - panelClipRange.z / 2f;

					//
					// calculate delta position
					//
					centerDelta = panelClipRange.z / 2f - edgeDeltas;
				break;
			
				// Only the width changes here. centerDelta still holds the current X, so the panel
				// does not move.
				case PanelCenteringMode.Center:
					//
					// now calculate (set) width
					//
					panelClipRange.z = width + m_screenOffsetH;
				break;
			}
			
			panel.clipRange = panelClipRange;
			
			panel.transform.localPosition = new Vector3(
				centerDelta, 
				panel.transform.localPosition.y,
				panel.transform.localPosition.z);
        }
		
		// BoxCollider has no width->so we calculate this!
		//
		BoxCollider collider = GetComponent<BoxCollider>();
		if(collider)
		{
			// The collider's size is in local units, so the width is divided by scale X. If a
			// texture or sprite has already set scale X to the width, this gives 1.
			collider.size = new Vector3(
					(width + m_screenOffsetH) / transform.localScale.x, 
					collider.size.y, 
					collider.size.z);
		}

		if (m_buttonBackground)
		{            
			m_buttonBackground.localScale = new Vector3(
				width + m_screenOffsetH, 
				m_buttonBackground.localScale.y,
				m_buttonBackground.localScale.z);	
		}
	}

	private void Start () 
	{
		now = true;
	}

	private void OnEnable () 
	{
        now = true;
	}

	private void Update () 
	{
		// Runs only when a request is pending and Do has not run before.
		if(now && first)
		{
			first = false;
			now = false;
			Do();
		}
	}
}
