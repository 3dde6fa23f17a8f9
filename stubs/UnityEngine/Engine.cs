// Stand-in for the Unity engine (UnityEngine), not the real one: the engine's own part that runs the scripts.
// It holds the loaded scene's objects and runs one frame at a time; the host builds each scene by its name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Runs the loaded scene one frame at a time, each lasting step times Time.timeScale. A pending
	/// scene first clears all objects, coroutines and trigger state and is rebuilt through build.
	/// Then new enabled scripts get Start, bodies move, overlapping boxes get trigger messages, and
	/// a began touch clicks the topmost shown element. Update, coroutines and OnGUI follow.
	/// </summary>
	public static class Engine
	{
		public const float step = 0.02f;
		public static Action<string> build;
		public static string scene, next, prefs = "playerprefs.txt";
		public static bool quit;
		public static List<GameObject> objects = new List<GameObject> ();
		internal static List<IEnumerator> coroutines = new List<IEnumerator> ();
		static HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour> ();
		static HashSet<(Collider, Collider)> overlaps = new HashSet<(Collider, Collider)> ();

		// A scene asked for by Application.LoadLevel replaces this one before the next frame.
		public static void Frame (Touch[] touches, params KeyCode[] keys)
		{
			if (next != null) {
				scene = next;
				next = null;
				objects.Clear ();
				coroutines.Clear ();
				started.Clear ();
				overlaps.Clear ();
				Time.timeSinceLevelLoad = 0;
				build (scene);
			}
			Input.touches = touches;
			Input.keys = keys;
			Time.deltaTime = step * Time.timeScale;
			Time.timeSinceLevelLoad += Time.deltaTime;

			foreach (MonoBehaviour script in Live<MonoBehaviour> ())
				if (script.enabled && started.Add (script))
					Call (script, "Start");
			foreach (Rigidbody body in Live<Rigidbody> ())
				body.transform.position += body.velocity * Time.deltaTime;
			Triggers ();
			foreach (Touch touch in touches.Where (t => t.phase == TouchPhase.Began)) {
				GUIElement under = Shown ().LastOrDefault (e => e.HitTest (touch.position));
				if (under != null)
					Send (under.gameObject, "OnMouseDown");
			}
			foreach (MonoBehaviour script in Live<MonoBehaviour> ())
				Call (script, "Update");
			foreach (IEnumerator routine in coroutines.ToList ())
				if (!routine.MoveNext ())
					coroutines.Remove (routine);
			foreach (MonoBehaviour script in Live<MonoBehaviour> ())
				Call (script, "OnGUI");
		}

		// The GUI elements that the player sees, the topmost last.
		public static List<GUIElement> Shown () { return Live<GUIElement> ().Where (e => e.enabled).ToList (); }

		static List<T> Live<T> () { return objects.Where (o => o.activeInHierarchy).SelectMany (o => o.components.OfType<T> ()).ToList (); }

		static void Triggers ()
		{
			List<Collider> colliders = Live<Collider> ();
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)> ();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++) {
					Collider a = colliders[i], b = colliders[j];
					Vector3 apart = a.transform.position - b.transform.position, reach = a.size + b.size;
					if (Math.Abs (apart.x) * 2 >= reach.x || Math.Abs (apart.y) * 2 >= reach.y || Math.Abs (apart.z) * 2 >= reach.z)
						continue;
					now.Add ((a, b));
					if (!overlaps.Contains ((a, b))) {
						Send (a.gameObject, "OnTriggerEnter", b);
						Send (b.gameObject, "OnTriggerEnter", a);
					}
					Send (a.gameObject, "OnTriggerStay", b);
					Send (b.gameObject, "OnTriggerStay", a);
				}
			overlaps = now;
		}

		static void Send (GameObject target, string message, params object[] args)
		{
			foreach (MonoBehaviour script in target.components.OfType<MonoBehaviour> ().ToList ())
				Call (script, message, args);
		}

		static void Call (MonoBehaviour script, string message, params object[] args)
		{
			MethodInfo method = script.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null && script.enabled && script.gameObject.activeInHierarchy)
				method.Invoke (script, args);
		}
	}
}
