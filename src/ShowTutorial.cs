using System;
using UnityEngine;

/// <summary>
/// Which tutorial to show: none, basic buttons, action or super.
/// </summary>
public enum ShowTutorial
{
	None,
	BasicButtons,
	Action,
	Super
}
