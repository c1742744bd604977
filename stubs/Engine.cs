// Stand-in for the Unity engine, which can't run here: only what src/main.cs uses. It renders nothing.
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        // Calls the message's method by name, private or not, as the engine does.
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
        }
    }
    public struct Vector2
    {
        public float x;
        public float y;
        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }
    public class RectTransform
    {
        public Vector2 offsetMin;
        public Vector2 offsetMax;
    }
    public enum SleepTimeout
    {
        NeverSleep = -1
    }
    public static class Screen
    {
        public static int width;
        public static int height;
        public static bool fullScreen;
        public static SleepTimeout sleepTimeout;
        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
    }
}

namespace TMPro
{
    public class TextMeshProUGUI
    {
        public string text;
    }
}
