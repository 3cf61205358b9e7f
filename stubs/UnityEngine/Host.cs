// A stand-in for the Unity engine, not Unity itself: Unity's part of running the scripts (frames,
// messages, coroutines, taps, triggers and level loads) and the few extra calls that a host makes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	// A control drawn in the last frame: its kind, its rect on screen, its text, its style's name and,
	// for a slider or toggle, the value drawn.
	public sealed record Control(string Kind, Rect Rect, string Text, string Style, string Value = null)
	{
		public override string ToString()
		{
			return Kind + " " + Rect + " \"" + Text + "\" " + Style + (Value == null ? "" : " = " + Value);
		}
	}

	public static class Host
	{
		sealed class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public float wake;
			public int frame;
		}

		// Every object, in the scene or a prefab, in the order made.
		public static readonly List<GameObject> Objects = new List<GameObject>();
		public static readonly List<Control> Controls = new List<Control>();
		static readonly List<Routine> routines = new List<Routine>();
		static Vector2? tap;
		static int frame;

		public static GameObject Add(string name, params Type[] components)
		{
			return Make(name, false, components);
		}

		public static GameObject Prefab(string name, params Type[] components)
		{
			return Make(name, true, components);
		}

		static GameObject Make(string name, bool prefab, Type[] components)
		{
			GameObject made = new GameObject(name, prefab);
			foreach (Type type in components)
				made.Add(type);
			return made;
		}

		public static IEnumerable<Component> Components(GameObject gameObject)
		{
			return gameObject.components.Where(c => !c.destroyed);
		}

		public static void SetScreen(int width, int height)
		{
			Screen.width = width;
			Screen.height = height;
		}

		public static void Tap(float x, float y)
		{
			tap = new Vector2(x, y);
		}

		public static void Key(string name)
		{
			Input.keys.Add(name);
		}

		// OTHER's collider enters the trigger on TRIGGER.
		public static void Enter(GameObject trigger, GameObject other)
		{
			Collider collider = other.Get<Collider>() ?? throw new ArgumentException(other.name + " has no collider");
			foreach (MonoBehaviour behaviour in Behaviours(trigger))
				Send(behaviour, "OnTriggerEnter", collider);
		}

		public static void Run(int frames = 1, float seconds = 0.02f)
		{
			for (int n = 0; n < frames; n++) {
				frame++;
				Time.deltaTime = seconds * Time.timeScale;
				Time.time += Time.deltaTime;
				foreach (GameObject gameObject in Scene().ToList())
					Awake(gameObject);
				foreach (MonoBehaviour behaviour in Running())
					if (!behaviour.started && (behaviour.started = true))
						Send(behaviour, "Start");
				foreach (MonoBehaviour behaviour in Running())
					Send(behaviour, "FixedUpdate");
				foreach (MonoBehaviour behaviour in Running())
					Send(behaviour, "Update");
				foreach (Routine routine in routines.ToList())
					if (!routine.owner)
						routines.Remove(routine);
					else if (frame >= routine.frame && Time.time >= routine.wake)
						Resume(routine);
				Controls.Clear();
				GUI.tap = tap;
				tap = null;
				foreach (MonoBehaviour behaviour in Running()) {
					GUI.matrix = Matrix4x4.identity;
					// Unity calls OnGUI several times a frame, once per GUI event such as layout,
					// repaint and input; this stub calls it once, with the frame's tap.
					Send(behaviour, "OnGUI");
				}
				GUI.tap = null;
				Input.keys.Clear();
				if (Application.requested >= 0)
					Load();
			}
		}

		static void Load()
		{
			foreach (GameObject gameObject in Scene().Where(o => !o.kept).ToList())
				gameObject.Remove();
			Application.loadedLevel = Application.requested;
			Application.requested = -1;
			Print("level " + Application.loadedLevel);
		}

		public static void Clear()
		{
			Objects.Clear();
			Controls.Clear();
			routines.Clear();
			tap = null;
			frame = 0;
			SetScreen(480, 320);
			Time.deltaTime = Time.time = 0;
			Time.timeScale = 1;
			Application.loadedLevel = 0;
			Application.requested = -1;
			PlayerPrefs.ints.Clear();
			Input.keys.Clear();
			AudioListener.volume = 1;
			QualitySettings.currentLevel = QualityLevel.Fastest;
			GUI.skin = null;
		}

		internal static void Print(string line)
		{
			Console.WriteLine(line);
		}

		internal static IEnumerable<GameObject> Scene()
		{
			return Objects.Where(o => !o.prefab);
		}

		static IEnumerable<MonoBehaviour> Behaviours(GameObject gameObject)
		{
			return Components(gameObject).OfType<MonoBehaviour>().ToList();
		}

		// The enabled scripts of the scene, each checked again as its turn comes.
		static IEnumerable<MonoBehaviour> Running()
		{
			return Scene().SelectMany(Behaviours).ToList().Where(b => b && b.enabled);
		}

		internal static void Awake(GameObject gameObject)
		{
			foreach (MonoBehaviour behaviour in Behaviours(gameObject))
				if (behaviour && !behaviour.awake && (behaviour.awake = true))
					Send(behaviour, "Awake");
		}

		// Messages are found by name, as Unity finds them.
		static void Send(MonoBehaviour behaviour, string message, params object[] args)
		{
			MethodInfo method = behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			method?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, args, null);
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			Routine routine = new Routine { owner = owner, body = body };
			routines.Add(routine);
			Resume(routine);
		}

		static void Resume(Routine routine)
		{
			if (!routine.body.MoveNext()) {
				routines.Remove(routine);
				return;
			}
			routine.wake = Time.time + ((routine.body.Current as WaitForSeconds)?.seconds ?? 0);
			routine.frame = frame + 1;
		}
	}
}
