/// <summary>
/// The three variants a challenge can be played in.
/// </summary>
public enum ChallengeMode
{
	Normal,
	FreeFall,
	RainbowFlower
}
