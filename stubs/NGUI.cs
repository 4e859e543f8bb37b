// Stand-in for the NGUI toolkit: its widgets hold the fields that the game's scripts read and set,
// and nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

public class UIFont : MonoBehaviour
{
	public enum SymbolStyle
	{
		None,
		Uncolored,
		Colored
	}
}

public class UILabel : MonoBehaviour
{
	public static UIFont defaultFont;
	public string text;
	public UIFont font;
	public int lineWidth;
	public bool shrinkToFit;
	public bool supportEncoding;
	public UIFont.SymbolStyle symbolStyle;
}

public class UISprite : MonoBehaviour
{
	public string spriteName;
	public Color color;
}

public class UITexture : MonoBehaviour
{
}

public class UIAtlas : MonoBehaviour
{
	public class Sprite
	{
		public string name;
	}

	public List<Sprite> spriteList = new List<Sprite>();
}

public class UIButton : MonoBehaviour
{
	public Color hover;
}

public class UIGrid : MonoBehaviour
{
	public float cellWidth;
	public bool repositionNow;
}

public class UIPanel : MonoBehaviour
{
	public Vector4 clipRange;
}

public class UIDraggablePanel : MonoBehaviour
{
	public Vector3 scale;
}

public class UICamera : MonoBehaviour
{
}

public class UIButtonMessage : MonoBehaviour
{
	public GameObject target;
}

public static class NGUITools
{
	public static void SetActive(GameObject go, bool state)
	{
		go.SetActive(state);
	}

	/// <summary>
	/// The first T on the object itself or on one of its parents.
	/// </summary>
	public static T FindInParents<T>(GameObject go) where T : Component
	{
		for (Transform t = go.transform; t != null; t = t.parent)
		{
			T found = t.GetComponent<T>();
			if (found != null)
				return found;
		}
		return null;
	}
}
