// Stand-in for the Unity editor's selection: it only holds the objects handed to it.
using UnityEngine;

namespace UnityEditor
{
	public static class Selection
	{
		public static Object[] objects = new Object[0];
	}
}
