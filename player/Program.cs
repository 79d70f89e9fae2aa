// The player: plays Unity's part on the engine stand-in in stubs/. It loads the scenes of the build
// list, runs the frame loop and takes typed commands, one a line on standard input (see README.md).
// Usage: player [--prefs FILE]   (PlayerPrefs file; playerprefs.txt in the working folder by default)
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Commands that feed input run one frame through Step, plus the first frame of any scene loaded
/// meanwhile; "set" and the print commands run no frame.
/// </summary>
public static class Program
{
	static readonly CultureInfo invariant = CultureInfo.InvariantCulture;

	public static void Main(string[] args)
	{
		// Scripts' own Parse and ToString calls then use a period for decimals too, whatever the
		// machine's locale.
		CultureInfo.CurrentCulture = invariant;
		// Only exactly "--prefs FILE" is read; any other arguments fall back to the default file.
		PlayerPrefs.Open(args.Length == 2 && args[0] == "--prefs" ? args[1] : "playerprefs.txt");
		Engine.scenes = Scenes.Names();
		Engine.build = Scenes.Build;
		// scenes and build must be set first, since Load indexes the list and calls build for
		// scene 0.
		Engine.Load(0);
		// Runs the first frame before any command is read, so the opening scene's Start has
		// already run.
		Step();
		string line;
		// Also stops at end of input, or once a script calls Application.Quit, which sets
		// Engine.quit.
		while (!Engine.quit && (line = Console.ReadLine()) != null)
		{
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				continue;
			if (words[0] == "quit")
				break;
			try
			{
				Run(words);
			}
			catch (Exception e)
			{
				// A bad number, a missing word or an unknown name ends only this command, as one
				// error line.
				Console.Out.WriteLine("error: " + e.Message);
			}
		}
	}

	// One frame; a scene that loads runs its first frame at once.
	static void Step()
	{
		while (Engine.Frame())
		{
		}
	}

	static void Run(string[] w)
	{
		switch (w[0])
		{
		case "touch":
			// For example "touch 0 began 100 200"; the phase name is matched ignoring case.
			Input.SetTouch(int.Parse(w[1]), Enum.Parse<TouchPhase>(w[2], true), Position(w[3], w[4]));
			Step();
			break;
		case "mouse":
			// "down" presses, "move" keeps the button's current state and any other word releases;
			// SetMouse turns the change into this frame's down and up edges.
			Input.SetMouse(w[1] == "down" || (w[1] == "move" && Input.GetMouseButton(0)), Position(w[2], w[3]));
			Step();
			break;
		case "key":
			Input.PressKey(w[1]);
			Step();
			break;
		case "hold":
		case "release":
			// The button stays held over later frames until a matching release.
			Input.SetButton(w[1], w[0] == "hold");
			Step();
			break;
		case "hit":
			// Both names are looked up first, so a wrong one fails before anything is queued; each
			// object gets the other as its collision.
			GameObject a = Find(w[1]), b = Find(w[2]);
			Engine.Deliver(() =>
			{
				Engine.Send(a, "OnCollisionEnter", new Collision { gameObject = b });
				Engine.Send(b, "OnCollisionEnter", new Collision { gameObject = a });
			});
			Step();
			break;
		case "click":
			GameObject clicked = Find(w[1]);
			Engine.Deliver(() => Engine.Send(clicked, "OnMouseDown"));
			Step();
			break;
		case "frame":
			Frames(w.Length > 1 ? int.Parse(w[1]) : 1);
			break;
		case "wait":
			// Counts 60 frames a second whatever the time scale: "wait 1.5" runs 90 frames, which
			// under Time.timeScale 0.5 is 0.75 s of game time.
			Frames((int)Math.Round(float.Parse(w[1], invariant) * 60));
			break;
		case "set":
			SetMember(Find(w[1]), w[2], w[3]);
			break;
		case "gui":
			// Only what the last frame's Repaint pass drew.
			foreach (string drawn in GUI.drawn)
				Console.Out.WriteLine(drawn);
			break;
		case "show":
			if (w.Length > 1)
				Show(Find(w[1]));
			else
			{
				Console.Out.WriteLine("scene " + Engine.scenes[Application.loadedLevel]);
				Console.Out.WriteLine("objects " + string.Join(", ", Engine.objects.Select(o => o.name)));
				Console.Out.WriteLine("Time.timeScale = " + Format(Time.timeScale));
				Console.Out.WriteLine("AudioListener.volume = " + Format(AudioListener.volume));
				Console.Out.WriteLine("Screen.sleepTimeout = " + Screen.sleepTimeout);
			}
			break;
		case "prefs":
			foreach (string pref in PlayerPrefs.Lines())
				Console.Out.WriteLine(pref.Replace("\t", " = "));
			break;
		default:
			Console.Out.WriteLine("error: unknown command " + w[0]);
			break;
		}
	}

	static void Frames(int count)
	{
		for (int i = 0; i < count && !Engine.quit; i++)
			Step();
	}

	// Typed positions are GUI coordinates (origin top-left); Input's origin is bottom-left.
	static Vector2 Position(string x, string y)
	{
		// With the 720-pixel screen, a typed y of 100 becomes 620.
		return new Vector2(float.Parse(x, invariant), Screen.height - float.Parse(y, invariant));
	}

	static GameObject Find(string name)
	{
		GameObject found = Engine.objects.Find(o => o.name == name);
		if (found == null)
			throw new ArgumentException("no object " + name);
		return found;
	}

	// "Component.member value": what the engine's physics would compute, or a script's value.
	static void SetMember(GameObject o, string path, string text)
	{
		string[] parts = path.Split('.');
		Component c = o.components.Find(x => x.GetType().Name == parts[0]);
		if (c == null)
			throw new ArgumentException("no component " + parts[0] + " on " + o.name);
		MemberInfo member = c.GetType().GetMember(parts[1]).FirstOrDefault();
		Type type = member is FieldInfo ? ((FieldInfo)member).FieldType : ((PropertyInfo)member).PropertyType;
		object value;
		if (type == typeof(Vector3))
		{
			// A Vector3 is typed as "x,y,z" with no spaces, since the command was split at spaces.
			float[] n = text.Split(',').Select(s => float.Parse(s, invariant)).ToArray();
			value = new Vector3(n[0], n[1], n[2]);
		}
		else
			value = Convert.ChangeType(text, type, invariant);
		Scenes.Set(c, parts[1], value);
	}

	static void Show(GameObject o)
	{
		Console.Out.WriteLine("tag " + o.tag);
		Console.Out.WriteLine("position " + o.transform.position);
		Console.Out.WriteLine("rotation " + o.transform.localEulerAngles);
		foreach (Component c in o.components)
		{
			Type type = c.GetType();
			if (c is Transform)
				continue;
			// Members inherited from Component and Object are left out; Behaviour's enabled still
			// shows.
			foreach (MemberInfo m in Members(type, BindingFlags.Instance))
				if (m.DeclaringType != typeof(Component) && m.DeclaringType != typeof(UnityEngine.Object))
					Console.Out.WriteLine(type.Name + "." + m.Name + " = " + Format(Value(m, c)));
			if (c is MonoBehaviour)
				foreach (MemberInfo m in Members(type, BindingFlags.Static | BindingFlags.DeclaredOnly))
					Console.Out.WriteLine(type.Name + "." + m.Name + " = " + Format(Value(m, null)));
		}
	}

	static MemberInfo[] Members(Type type, BindingFlags flags)
	{
		return type.GetFields(BindingFlags.Public | flags).Cast<MemberInfo>().Concat(type.GetProperties(BindingFlags.Public | flags)).ToArray();
	}

	static object Value(MemberInfo m, object target)
	{
		return m is FieldInfo ? ((FieldInfo)m).GetValue(target) : ((PropertyInfo)m).GetValue(target);
	}

	static string Format(object value)
	{
		if (value == null)
			return "null";
		if (value is float)
			return ((float)value).ToString("0.####", invariant);
		if (value is bool)
			return (bool)value ? "true" : "false";
		if (value is IEnumerable && !(value is string))
			return string.Join(",", ((IEnumerable)value).Cast<object>().Select(Format));
		return Convert.ToString(value, invariant);
	}
}
