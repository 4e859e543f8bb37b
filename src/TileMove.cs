/// <summary>
/// The way a tile moves: none, falling, left or right.
/// </summary>
public enum TileMove {
	None,
	Fall,
	Left,
	Right
}
