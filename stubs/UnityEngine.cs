// Stand-in for the Unity engine.
using System.Reflection;

namespace UnityEngine {
	public class Object {
		// No scenes outside Unity: it only reports the kept object.
		public static void DontDestroyOnLoad (Object target) { Debug.Log ("Kept " + target); }
	}

	public class GameObject : Object { }

	public class MonoBehaviour : Object {
		public GameObject gameObject = new GameObject ();

		// As Unity sends Awake, OnEnable, Start and OnDisable, private ones too.
		public void SendMessage (string methodName) {
			GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, null);
		}
	}

	public static class Debug {
		public static void Log (object message) { System.Console.WriteLine (message); }
	}
}

namespace UnityEngine.UI { }
namespace UnityEngine.SceneManagement { }
namespace UnityEngine.EventSystems { }
