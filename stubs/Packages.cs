// Stand-ins for Unity's scenes and rendering and for TextMeshPro: what src/ and example/ call.
namespace UnityEngine.SceneManagement
{
    public struct Scene { public int buildIndex => 0; }

    public static class SceneManager
    {
        internal static System.Action build;
        public static Scene GetActiveScene() => new();

        public static void LoadScene(int sceneBuildIndex)
        {
            GameObject.scene.Clear();
            build();
        }
    }
}

namespace UnityEngine.Rendering { }

namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.MonoBehaviour { public string text; }
}
