/*
 * Only stores an Animator array and an include-inactive flag for the inspector.
 */
using UnityEngine;

public class GetAllAnimators : MonoBehaviour 
{
	public Animator[] m_animators;
	public bool m_includeInactive = true;
}
