// Stand-in for the Unity engine: input, time, screen, overlay, resources and scene loading.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum KeyCode
    {
        R,
        T,
        Space,
        Mouse0
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
        internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        internal static Vector3 mousePosition;

        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
        public static bool GetKey(KeyCode key) => down.Contains(key) || held.Contains(key);
        public static bool GetMouseButtonDown(int button) => button == 0 && GetKeyDown(KeyCode.Mouse0);
        public static bool GetMouseButton(int button) => button == 0 && GetKey(KeyCode.Mouse0);
    }

    public static class Time
    {
        public static float deltaTime => 0.02f;
    }

    public static class Screen
    {
        public static int width => 800;
        public static int height => 600;
    }

    public static class GUI
    {
        /// <summary>
        /// True in the frame whose left-button press lies inside the rect.
        /// </summary>
        public static bool Button(Rect position, string text) => Input.GetMouseButtonDown(0) && position.Contains(Input.mousePosition);

        public static void Label(Rect position, string text, GUIStyle style) => Host.labels.Add(text);
    }

    public class GUIStyle
    {
        public GUIStyleState normal = new GUIStyleState();
        public int fontSize;
    }

    public class GUIStyleState
    {
        public Texture2D background;
        public Color textColor;
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        /// <summary>
        /// One shared asset per path whose file lies under Resources/ in the build output; null
        /// where there is none.
        /// </summary>
        public static T Load<T>(string path) where T : Object
        {
            if (!loaded.ContainsKey(path))
            {
                string folder = Path.Combine(System.AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
                string name = Path.GetFileName(path);
                bool found = Directory.Exists(folder) && Directory.GetFiles(folder, name + ".*").Length > 0;
                loaded[path] = found ? new Material { name = name } : null;
            }
            return loaded[path] as T;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// The scene is emptied and built afresh at the end of this frame.
        /// </summary>
        public static void LoadScene(string sceneName) => Host.sceneToLoad = sceneName;
    }
}
