// Stands in for the Unity engine, which is not rebuilt: only the members that src/ and the start call,
// with a plain frame loop in place of the engine's.
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		static List<MonoBehaviour> starting = new List<MonoBehaviour> ();
		static List<MonoBehaviour> running = new List<MonoBehaviour> ();
		static double clock;
		Dictionary<string, (double due, double repeatRate)> invokes = new Dictionary<string, (double, double)> ();

		public MonoBehaviour () {
			starting.Add (this);
		}

		public static void Step (float deltaTime) {
			var started = starting.ToArray ();
			starting.Clear ();
			foreach (var behaviour in started) {
				behaviour.Call ("Start");
				running.Add (behaviour);
			}
			clock += deltaTime;
			foreach (var behaviour in running.ToArray ()) {
				behaviour.Call ("Update");
				foreach (var methodName in new List<string> (behaviour.invokes.Keys)) {
					while (behaviour.invokes.TryGetValue (methodName, out var invoke) && invoke.due <= clock) {
						behaviour.invokes[methodName] = (invoke.due + invoke.repeatRate, invoke.repeatRate);
						behaviour.Call (methodName);
					}
				}
			}
		}

		void Call (string methodName) {
			GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, null);
		}

		public void InvokeRepeating (string methodName, float time, float repeatRate) {
			invokes[methodName] = (clock + time, repeatRate);
		}

		public void CancelInvoke (string methodName) {
			invokes.Remove (methodName);
		}

		/// <summary>
		/// Returns this behaviour when it is a T, and null otherwise, in this stub; Unity instead
		/// searches all the components on the GameObject.
		/// </summary>
		public T GetComponent<T> () where T : class {
			return this as T;
		}
	}

	public class Sprite {
		public string name;
	}

	public class Transform {
		public Vector3 position;
	}

	public class GameObject {
		public Transform transform = new Transform ();
	}

	public static class AudioListener {
		public static float volume = 1f;
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine (message);
		}
	}
}

namespace UnityEngine.UI {
	public class Image : MonoBehaviour {
		public Sprite sprite;
	}
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		public static string activeScene;

		/// <summary>
		/// Only records the name in this stub; Unity also replaces the loaded scene and its
		/// objects.
		/// </summary>
		public static void LoadScene (string sceneName) {
			activeScene = sceneName;
		}
	}
}

// The ad service's stand-in: nothing in the game calls it.
namespace UnityEngine.Advertisements {
}
