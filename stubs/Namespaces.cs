// Stand-in for SDK namespaces that the game's files import and never call: Facebook, the stores,
// Unity IAP, social platforms, scene management and event systems. A namespace is seen by another
// assembly only through a type, so each holds an empty internal one.
namespace Facebook.Unity
{
	internal class Placeholder
	{
	}
}

namespace Stores
{
	internal class Placeholder
	{
	}
}

namespace UnityEngine.Purchasing
{
	internal class Placeholder
	{
	}
}

namespace UnityEngine.SocialPlatforms
{
	internal class Placeholder
	{
	}
}

namespace UnityEngine.SceneManagement
{
	internal class Placeholder
	{
	}
}

namespace UnityEngine.EventSystems
{
	internal class Placeholder
	{
	}
}
