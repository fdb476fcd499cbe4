// Stand-in for the Unity engine, not Unity itself: only the members the scripts call, enough to run them.
using System;
using System.Collections;
using System.Threading;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public static void print(object message) => Console.WriteLine(message);

        // Waits out each WaitForSeconds in real time, on the routine's own thread.
        public void StartCoroutine(IEnumerator routine) => new Thread(() =>
        {
            while (routine.MoveNext())
                if (routine.Current is WaitForSeconds wait) Thread.Sleep(TimeSpan.FromSeconds(wait.seconds));
        }).Start();
    }

    public class WaitForSeconds
    {
        public readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }
}

namespace UnityEngine.UI
{
    public class InputField { public string text; }
    public class Text { public string text; }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) => Console.WriteLine("Scene loaded: " + sceneName);
    }
}
