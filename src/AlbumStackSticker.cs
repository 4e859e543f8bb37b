/*
 * Holds inspector-assigned textures, labels and a button for a stacked album sticker, plus a
 * hidden int field.
 */
using UnityEngine;

public class AlbumStackSticker : MonoBehaviour {
	
	public UITexture m_faceStickerTexture;
	public UITexture m_stackTexture;

	public UILabel m_callToAction;
    public UILabel m_description;
	public UILabel m_counter;
    public UIButton m_button;
	
	[HideInInspector]
	public int m_firstDuplicateNumber;
	
}
