// Stand-in for Unity's UI and scene modules.
namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        public static System.Action<string> loader;
        static Scene active;

        public static Scene GetActiveScene() => active;

        public static void LoadScene(string sceneName)
        {
            active.name = sceneName;
            // The loader is called at once here, whereas Unity finishes loading a scene on the
            // next frame.
            loader(sceneName);
        }
    }
}
