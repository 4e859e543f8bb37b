/// <summary>
/// The game mode a suit card is shown for, with Null for none.
/// </summary>
public enum UISuitCardMode {
	Null,
	Story,
	Challenge,
	Endless
};
