using UnityEngine;

/// <summary>
/// The outfit that a card of the outfit grid shows, named by its gadget.
/// </summary>
public class SuitInfo : MonoBehaviour
{
	public Gadget m_gadget;
}
