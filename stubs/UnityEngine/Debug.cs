// Stand-in for the Unity engine's Debug log and Application: each log call writes one line to the console.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogException(Exception exception) =>
            Console.WriteLine("Exception: " + exception.GetType().Name + ": " + exception.Message);
    }

    public static class Application
    {
        /// <summary>Raised when the game quits, which this host never does.</summary>
        public static event Action quitting { add { } remove { } }
    }
}
