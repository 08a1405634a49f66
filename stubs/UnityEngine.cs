// Stand-in for the Unity engine: only the members src/ calls; a scene is its name alone.
namespace UnityEngine {
    public class MonoBehaviour {}
}

namespace UnityEngine.SceneManagement {
    public struct Scene {
        public string name;
    }

    public static class SceneManager {
        static Scene active;

        public static Scene GetActiveScene() {
            return active;
        }

        public static void LoadScene(string sceneName) {
            active.name = sceneName;
        }
    }
}
