/*
 * Declares a yes/no dialog callback, the boot steps, and the kinds listed in PlumeType.
 */
using UnityEngine;

public delegate void ConfirmationDialogCallback(bool ok);

enum BootState {
	Null,
	LoadMainMenu,
	ActivateScene,
};

public enum PlumeType
{
	Points,
	Gems,
	Stamps,
	Key,
	Chest,
	Token,
	Monkey,
	Fruit
};
