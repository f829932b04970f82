// Stand-in for the Unity engine.
namespace UnityEngine {
    public static class Debug {
        public static void LogError(string message) {
            System.Console.Error.WriteLine(message);
        }
    }
}
