/*
 * Only stores an AudioSource array and an include-inactive flag for the inspector.
 */
using UnityEngine;

public class GetAllAudioSources : MonoBehaviour 
{
	public AudioSource[] m_audioSources;
	public bool m_includeInactive = true;
}
