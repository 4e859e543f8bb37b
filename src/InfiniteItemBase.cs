using UnityEngine;

/// <summary>
/// An item of an infinite scroll list, filled with the data of the row it shows.
/// </summary>
public abstract class InfiniteItemBase : MonoBehaviour
{
	public abstract void SetData(object data);
}
