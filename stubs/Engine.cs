// Stand-in for the Unity engine's player loop: the scene's objects, the frame (audio time, Start,
// FixedUpdate, Update, coroutines, OnGUI's Layout and Repaint passes) and scene loading. The player
// in player/ builds the scenes and drives it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		// The build list; Application.loadedLevel is an index into it.
		public static string[] scenes = new string[0];
		// The player's part: builds the named scene's objects.
		public static Action<string> build;
		public static readonly List<GameObject> objects = new List<GameObject>();
		public static bool quit;

		static readonly List<Action> events = new List<Action>();
		static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		class Coroutine
		{
			public IEnumerator routine;
			public float wait;
			public bool fresh = true;
		}

		// A collision or a click, delivered in the next frame after physics.
		public static void Deliver(Action callback)
		{
			events.Add(callback);
		}

		// Calls a magic method by name on every script of the object, as Unity's SendMessage does.
		public static void Send(GameObject target, string method, params object[] args)
		{
			foreach (Component c in target.components.ToArray())
				if (c is MonoBehaviour)
					Call(c, method, args);
		}

		public static object Call(Component c, string method, params object[] args)
		{
			MethodInfo m;
			Type type = c.GetType();
			if (!methods.TryGetValue((type, method), out m))
			{
				m = Array.Find(type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic), x => x.Name == method && x.GetParameters().Length == args.Length);
				methods[(type, method)] = m;
			}
			if (m == null)
				return null;
			try
			{
				return m.Invoke(c, args);
			}
			catch (TargetInvocationException e)
			{
				MonoBehaviour.print(e.InnerException);
				return null;
			}
		}

		public static void Load(int index)
		{
			foreach (GameObject o in objects)
			{
				o.destroyed = true;
				foreach (Component c in o.components)
					c.destroyed = true;
			}
			objects.Clear();
			events.Clear();
			started.Clear();
			coroutines.Clear();
			Application.loadedLevel = index;
			Application.pendingLevel = -1;
			build(scenes[index]);
		}

		// Runs one frame of 1/60 s; true when it ended by loading another scene.
		public static bool Frame()
		{
			Time.deltaTime = Time.timeScale / 60f;
			List<MonoBehaviour> scripts = new List<MonoBehaviour>();
			foreach (GameObject o in objects.ToArray())
				foreach (Component c in o.components)
					if (c is MonoBehaviour && ((MonoBehaviour)c).enabled)
						scripts.Add((MonoBehaviour)c);
					else if (c is AudioSource && ((AudioSource)c).isPlaying)
						((AudioSource)c).time += 1 / 60f;
			foreach (MonoBehaviour s in scripts)
				if (started.Add(s))
				{
					IEnumerator routine = Call(s, "Start") as IEnumerator;
					if (routine != null)
						Resume(new Coroutine { routine = routine });
				}
			if (Time.timeScale != 0)
				foreach (MonoBehaviour s in scripts)
					Call(s, "FixedUpdate");
			foreach (Action e in events.ToArray())
				e();
			events.Clear();
			foreach (MonoBehaviour s in scripts)
				Call(s, "Update");
			foreach (Coroutine co in coroutines.ToArray())
			{
				if (!co.fresh && (co.wait -= Time.deltaTime) <= 1e-5f)
				{
					coroutines.Remove(co);
					Resume(co);
				}
				co.fresh = false;
			}
			GUI.drawn.Clear();
			foreach (EventType pass in new[] { EventType.Layout, EventType.Repaint })
				foreach (MonoBehaviour s in scripts)
				{
					Event.current.type = pass;
					GUI.matrix = Matrix4x4.identity;
					Call(s, "OnGUI");
				}
			ShowTexts();
			Input.EndFrame();
			if (Application.pendingLevel < 0 || quit)
				return false;
			Load(Application.pendingLevel);
			return true;
		}

		static void Resume(Coroutine co)
		{
			if (!co.routine.MoveNext())
				return;
			WaitForSeconds w = co.routine.Current as WaitForSeconds;
			co.wait = w != null ? w.seconds : 0;
			coroutines.Add(co);
		}

		// The renderer's part for GUIText: a text that comes on screen is written once.
		static void ShowTexts()
		{
			foreach (GameObject o in objects)
			{
				GUIText t = o.GetComponent<GUIText>();
				if (t == null)
					continue;
				if (t.enabled && !t.shown)
					Console.Out.WriteLine("text: " + t.text);
				t.shown = t.enabled;
			}
		}
	}
}
