// Stand-in for the Google Play services types that the game's Play Games interfaces name; nothing
// here calls them, so they have no members.
namespace Com.Google.Android.Gms.Common.Api
{
	public class Status
	{
	}

	public class PendingResult<R>
	{
	}

	public class GoogleApiClient
	{
	}
}
