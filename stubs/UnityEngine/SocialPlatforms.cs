// Stand-in for Unity's UnityEngine.SocialPlatforms namespace, which a script imports and does not
// otherwise use.
namespace UnityEngine.SocialPlatforms
{
	public interface ISocialPlatform
	{
	}
}
