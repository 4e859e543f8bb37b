/*
 * Editor tool that uses m_object only for its type. It finds loaded objects of that type, filters
 * them by hierarchy and active state, sorts them by name and stores them in m_collection. The two
 * Select methods copy the collection, or the GameObjects behind it, into the editor selection.
 */
using UnityEngine;
using System.Collections.Generic;

public class CollectObjectsByType : MonoBehaviour 
{
	[Header("Type:", order = 1)]
	
	public Object m_object;
	public bool m_mustBeActiveInHierarchy = false;
	
	[Header("Collection:", order = 2)]
	
	public Object[] m_collection;
	
	public bool m_includeInactive = true;
	
	public bool m_childOnly = true;
	
	[ContextMenu("Collect Objects")]
	public void CollectObjects()
	{
		if(m_object == null)
		{
			Console.Log("CollectObjectsByType:: null");
			return;
		}
		
		// FindObjectsOfType returns only active objects. Resources.FindObjectsOfTypeAll also
		// returns inactive objects and loaded assets, such as prefabs, that are not in a scene.
		switch(m_includeInactive)
		{
			case(false):
				m_collection = FindObjectsOfType(m_object.GetType());
				break;
			case(true):
				m_collection = Resources.FindObjectsOfTypeAll(m_object.GetType());
				break;
		}
		
		string log = "CollectObjectsByType:: " + m_collection.Length + "\n";
		List<Object> temp = new List<Object>();
		
		bool childrenAllowed;
		bool isActiveInHierarchy;
		foreach(Object o in m_collection)
		{
			// An object that is neither a GameObject nor a MonoBehaviour keeps both flags true, so
			// it always passes the filters.
			childrenAllowed = true;
    		isActiveInHierarchy = true;
			if(o is GameObject)
			{
				// IsChildOf is also true for this object's own transform, so this object counts as
				// a child.
				childrenAllowed = (o as GameObject).transform.IsChildOf(transform);
				isActiveInHierarchy = (o as GameObject).activeInHierarchy;
			}
			if(o is MonoBehaviour)
			{
				childrenAllowed = (o as MonoBehaviour).transform.IsChildOf(transform);
				isActiveInHierarchy = (o as MonoBehaviour).gameObject.activeInHierarchy;
			}
			
			// This is the same as !m_childOnly || childrenAllowed.
			if((childrenAllowed && m_childOnly) || !m_childOnly)
			{
				if((isActiveInHierarchy || !m_mustBeActiveInHierarchy))
				{
					temp.Add(o);
				}
			}
			
    		// The log lists every object found, including those the filters dropped.
    		log += "    " + o.name + "\t: allow\t" + childrenAllowed + ",\tactive\t" + isActiveInHierarchy + ",\t;\n";
			
		}
			
		// Sorting by name keeps the selection order stable across runs.
		temp.Sort ((Object i1, Object i2) => 
		{
  			return i1.name.CompareTo(i2.name);
		});
		
		m_collection = temp.ToArray();
		
		
		Console.Log (log);
		
		
	}
	
	[ContextMenu("Select all")]
	public void SelectThemAll()
	{
		if(m_collection.Length <= 0)
		{
			Console.LogError("CollectObjectsByType:: no objects in list");
			return;
		}
		UnityEditor.Selection.objects = m_collection;
    }
	
	[ContextMenu("Select all gameobjects")]
	public void SelectThemAllGameObjects()
	{
		if(m_collection.Length <= 0)
		{
			Console.LogError("CollectObjectsByType:: no objects in list");
			return;
		}
		
		List<GameObject> goCollection = new List<GameObject>();
		foreach(Object o in m_collection)
		{
			if(o is GameObject)
				goCollection.Add( o as GameObject );
			// Several components on one GameObject add that GameObject several times.
			if((o is MonoBehaviour) && (o as MonoBehaviour).gameObject != null)
				goCollection.Add( (o as MonoBehaviour).gameObject );
		}
		UnityEditor.Selection.objects = goCollection.ToArray();
    }
}
