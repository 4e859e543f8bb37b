using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Steps of the story cutscenes, grouped by prefix, plus the endless start and end scenes.
/// </summary>
public enum CutsceneState  {
	None,
	C1_Stay,
	C1_Dig,
	C1_Fall,
	C2_Move,
	C2_Dig,
	C2_Open,
	C2_End,
	C2_Wait,
	C3_Victory,
	C3_Wait,
	C4_WaitPlayer,
	C4_FocusBoss,
	C4_WaitBoss,
	C4_FocusPlayer,
	CE1_EndlessStart,
	CE2_EndlessEnd
};
