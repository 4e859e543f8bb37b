/*
 * Declares a delegate type for a callback that takes no arguments and returns nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public delegate void MainThreadExec ();
