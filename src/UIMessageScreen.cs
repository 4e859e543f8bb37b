/*
 * Declares a parameterless callback type for info dialogs.
 */
#region

using UnityEngine;

#endregion

public delegate void InfoDialogCallback ();
