// Stand-in for the Unity engine, which is not rebuilt here: just what IceTester compiles against.
// Unity itself creates the scripts and calls their Start and Update; example/ does that part.
namespace UnityEngine {
    public class MonoBehaviour {
    }
    public static class Debug {
        public static void LogError(object message) {
            System.Console.Error.WriteLine(message);
        }
    }
}
