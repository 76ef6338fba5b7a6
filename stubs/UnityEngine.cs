// Stand-in for the Unity engine, which is not here: only what Debuger calls, writing to the console.
namespace UnityEngine
{
    public class Object
    {
    }

    public class MonoBehaviour : Object
    {
    }

    public static class Debug
    {
        public static void Log(object message, Object context)
        {
            System.Console.WriteLine(message);
        }

        public static void LogWarning(object message, Object context)
        {
            System.Console.WriteLine("Warning: " + message);
        }

        public static void LogError(object message, Object context)
        {
            System.Console.WriteLine("Error: " + message);
        }
    }
}
