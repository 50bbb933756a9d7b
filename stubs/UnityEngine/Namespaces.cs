// Stand-in for two of the Unity engine's namespaces that scripts import without using anything in
// them: one empty type each, so that the imports resolve.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ISocialPlatform
    {
    }
}
