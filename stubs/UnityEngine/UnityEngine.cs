// Stand-in for the Unity engine, which is not rebuilt here: only the engine members that src/ calls.
// It draws nothing and loads nothing; it records a scene or quit request for the player to act on.

namespace UnityEngine
{
    /// <summary>
    /// Base class of the scripts.
    /// </summary>
    public class MonoBehaviour
    {
    }

    /// <summary>
    /// A scene object that keeps its own active flag; there is no hierarchy above it.
    /// </summary>
    public class GameObject
    {
        bool active;

        public bool activeInHierarchy
        {
            get { return active; }
        }

        public void SetActive(bool value)
        {
            active = value;
        }
    }

    /// <summary>
    /// Records that quitting was asked for.
    /// </summary>
    public static class Application
    {
        public static bool quitRequested;

        public static void Quit()
        {
            quitRequested = true;
        }
    }
}

namespace UnityEngine.UI
{
    /// <summary>
    /// A text label or input that holds its text.
    /// </summary>
    public class Text
    {
        public string text = "";
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// Records the name of the scene asked for.
    /// </summary>
    public static class SceneManager
    {
        public static string sceneRequested;

        public static void LoadScene(string sceneName)
        {
            sceneRequested = sceneName;
        }
    }
}
