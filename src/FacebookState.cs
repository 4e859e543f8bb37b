/// <summary>
/// Steps of connecting and loading data for Facebook, with Ready once data is loaded.
/// </summary>
public enum FacebookState
{
	AwaitingConnection,
	RetrievingInfoMyself,
	RetrievingInfoFriends,
	RetrieveInfoServer,
	Ready,
	Null
}
