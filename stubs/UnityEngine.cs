// Stand-in for the Unity engine (Unity 4 API): only the members the scripts in src/ call, so that they
// build and run here. Not the real engine: no renderer and no physics; Engine.cs holds the frame loop.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		/// <summary>
		/// Only this conversion treats a destroyed object as false; == null stays a plain reference
		/// test here, unlike Unity, where a destroyed object also equals null.
		/// </summary>
		public static implicit operator bool(Object o)
		{
			return !ReferenceEquals(o, null) && !o.destroyed;
		}

		public override string ToString()
		{
			// Gives the bare name, where Unity adds the type in parentheses, as in "car
			// (UnityEngine.GameObject)".
			return name;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public static void print(object message)
		{
			// Goes to standard error, where Unity sends it to its log as Debug.Log does.
			Console.Error.WriteLine(message);
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly Transform transform;
		public readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			// Copied once here, where Unity's Component.name always reads and writes the object's
			// own name.
			c.name = name;
			c.gameObject = this;
			components.Add(c);
			// Only Awake runs here; Unity also calls OnEnable straight after it.
			Engine.Call(c, "Awake");
			return c;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in components)
				if (c is T)
					return (T)c;
			return null;
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localEulerAngles;

		// Unity's order: z, then x, then y, applied to the local up axis.
		public Vector3 up
		{
			get
			{
				double x = localEulerAngles.x * Math.PI / 180, y = localEulerAngles.y * Math.PI / 180, z = localEulerAngles.z * Math.PI / 180;
				double ux = -Math.Sin(z), uy = Math.Cos(z) * Math.Cos(x), uz = Math.Cos(z) * Math.Sin(x);
				return new Vector3((float)(ux * Math.Cos(y) + uz * Math.Sin(y)), (float)uy, (float)(-ux * Math.Sin(y) + uz * Math.Cos(y)));
			}
		}

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			// Adds the angles to the stored Euler angles, which matches Unity only for a turn
			// about one axis; % keeps a negative sum negative (-10 stays -10), where Unity's
			// localEulerAngles reads 350.
			localEulerAngles = new Vector3((localEulerAngles.x + xAngle) % 360, (localEulerAngles.y + yAngle) % 360, (localEulerAngles.z + zAngle) % 360);
		}
	}

	public class Camera : Behaviour
	{
		public float farClipPlane = 1000;
	}

	public class GUIText : Behaviour
	{
		public string text = "";
		internal bool shown;
	}

	public class GUITexture : Behaviour
	{
		// Screen rect, origin bottom-left as Input's.
		public Rect pixelInset;

		public bool HitTest(Vector2 screenPosition)
		{
			return enabled && pixelInset.Contains(screenPosition);
		}
	}

	public class Texture2D : Object
	{
	}

	public class GUISkin : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float pitch = 1;
		public bool isPlaying;
		// Seconds played since the clip last started; the engine moves it on each frame.
		public float time;

		public void Play()
		{
			// A clip has no length here, so a source plays until Stop; in Unity isPlaying turns
			// false when a clip that does not loop ends.
			isPlaying = true;
			time = 0;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class Rigidbody : Component
	{
		public Vector3 centerOfMass;
		public Vector3 velocity;
	}

	public struct WheelFrictionCurve
	{
		public float stiffness;

		public override string ToString()
		{
			return "stiffness " + stiffness.ToString(CultureInfo.InvariantCulture);
		}
	}

	public class WheelCollider : Component
	{
		public float radius = 0.5f;
		public float rpm;
		public float motorTorque;
		public float brakeTorque;
		public float steerAngle;
		public float suspensionDistance = 0.1f;
		public WheelFrictionCurve forwardFriction = new WheelFrictionCurve { stiffness = 1 };
		public WheelFrictionCurve sidewaysFriction = new WheelFrictionCurve { stiffness = 1 };
	}

	public class Collision
	{
		public GameObject gameObject;
	}

	public struct RaycastHit
	{
		public Vector3 point;
	}

	public static class Physics
	{
		// The stand-in's whole world is flat ground at y = 0.
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			hitInfo = default(RaycastHit);
			if (direction.y >= 0 || origin.y < 0)
				return false;
			float along = origin.y / -direction.y;
			if (along * direction.magnitude > distance)
				return false;
			hitInfo.point = origin + direction * along;
			return true;
		}
	}

	public struct Vector2
	{
		public float x;
		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static Vector2 up { get { return new Vector2(0, 1); } }
		public static Vector2 zero { get { return new Vector2(0, 0); } }
		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y); } }

		public static float Angle(Vector2 from, Vector2 to)
		{
			double m = from.magnitude * to.magnitude;
			if (m == 0)
				return 0;
			double cos = Math.Clamp((from.x * to.x + from.y * to.y) / m, -1, 1);
			return (float)(Math.Acos(cos) * 180 / Math.PI);
		}

		public static float Distance(Vector2 a, Vector2 b)
		{
			return (a - b).magnitude;
		}

		public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
		public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
		public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
		public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }

		public override string ToString()
		{
			// Unity writes vectors in parentheses with one decimal, "(1.0, 2.0)"; here it is "1,2"
			// with up to four decimals.
			return string.Format(CultureInfo.InvariantCulture, "{0:0.####},{1:0.####}", x, y);
		}
	}

	public struct Vector3
	{
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }
		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{0:0.####},{1:0.####},{2:0.####}", x, y, z);
		}
	}

	public struct Rect
	{
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public Vector2 center { get { return new Vector2(x + width / 2, y + height / 2); } }

		public bool Contains(Vector2 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{0:0.##},{1:0.##},{2:0.##},{3:0.##}", x, y, width, height);
		}
	}

	// Only the 2D part that IMGUI uses: rotation and translation in the screen plane.
	public struct Matrix4x4
	{
		public float m00, m01, m03, m10, m11, m13;

		public static Matrix4x4 identity { get { return new Matrix4x4 { m00 = 1, m11 = 1 }; } }

		public static Matrix4x4 operator *(Matrix4x4 a, Matrix4x4 b)
		{
			return new Matrix4x4
			{
				m00 = a.m00 * b.m00 + a.m01 * b.m10, m01 = a.m00 * b.m01 + a.m01 * b.m11, m03 = a.m00 * b.m03 + a.m01 * b.m13 + a.m03,
				m10 = a.m10 * b.m00 + a.m11 * b.m10, m11 = a.m10 * b.m01 + a.m11 * b.m11, m13 = a.m10 * b.m03 + a.m11 * b.m13 + a.m13
			};
		}
	}

	public static class Mathf
	{
		public static float Abs(float f) { return Math.Abs(f); }
		public static float Round(float f) { return (float)Math.Round(f); }

		public static bool Approximately(float a, float b)
		{
			return Math.Abs(b - a) < Math.Max(1E-06f * Math.Max(Math.Abs(a), Math.Abs(b)), float.Epsilon * 8);
		}

		public static float Lerp(float a, float b, float t)
		{
			return a + (b - a) * Math.Clamp(t, 0, 1);
		}
	}

	public static class GUIUtility
	{
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint)
		{
			double r = angle * Math.PI / 180;
			float c = (float)Math.Cos(r), s = (float)Math.Sin(r);
			Matrix4x4 rotation = new Matrix4x4 { m00 = c, m01 = -s, m10 = s, m11 = c,
				m03 = pivotPoint.x - c * pivotPoint.x + s * pivotPoint.y, m13 = pivotPoint.y - s * pivotPoint.x - c * pivotPoint.y };
			GUI.matrix = rotation * GUI.matrix;
		}
	}

	public enum EventType { Layout, Repaint }

	// The event that OnGUI is called for: a Layout pass, then one that takes the input and draws.
	public class Event
	{
		public static Event current = new Event();
		public EventType type = EventType.Repaint;
	}

	public static class GUI
	{
		public static GUISkin skin;
		public static Matrix4x4 matrix = Matrix4x4.identity;
		// What this frame drew: kind, rect, texture name and rotation in degrees.
		public static readonly List<string> drawn = new List<string>();

		// False in the Layout pass, which neither draws nor reports a press.
		static bool Draw(string kind, Rect position, Texture2D image)
		{
			if (Event.current.type == EventType.Layout)
				return false;
			double rotation = Math.Round(Math.Atan2(matrix.m10, matrix.m00) * 180 / Math.PI, 2);
			drawn.Add(string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3}", kind, position, image ? image.name : "-", rotation));
			return true;
		}

		public static bool Button(Rect position, Texture2D image)
		{
			return Draw("Button", position, image) && Input.Released(position);
		}

		public static bool RepeatButton(Rect position, Texture2D image)
		{
			return Draw("RepeatButton", position, image) && Input.Held(position);
		}

		public static void Label(Rect position, Texture2D image) { Draw("Label", position, image); }
		public static void Box(Rect position, Texture2D image) { Draw("Box", position, image); }
		public static void DrawTexture(Rect position, Texture2D image) { Draw("DrawTexture", position, image); }
	}

	public static class Screen
	{
		/// <summary>
		/// A fixed 1280 by 720 screen; in Unity these follow the device or window.
		/// </summary>
		public static int width = 1280;
		public static int height = 720;
		public static int sleepTimeout = -2;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public enum KeyCode { Escape }

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input
	{
		static readonly List<Touch> touchList = new List<Touch>();
		static readonly HashSet<string> keysDown = new HashSet<string>();
		static readonly HashSet<string> buttonsHeld = new HashSet<string>();
		static bool mouseHeld, mouseDown, mouseUp;
		public static Vector3 mousePosition;

		public static Touch[] touches { get { return touchList.ToArray(); } }
		public static int touchCount { get { return touchList.Count; } }
		public static Touch GetTouch(int index) { return touchList[index]; }
		public static bool GetMouseButton(int button) { return button == 0 && mouseHeld; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && mouseDown; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && mouseUp; }
		public static bool GetKeyDown(KeyCode key) { return GetKeyDown(key.ToString()); }
		/// <summary>
		/// An unknown name just gives false here; Unity throws for a key name it does not know.
		/// </summary>
		public static bool GetKeyDown(string name) { return keysDown.Contains(name.ToLowerInvariant()); }
		public static bool GetButton(string buttonName) { return buttonsHeld.Contains(buttonName); }

		// The player's side: input for the next frame.
		public static void SetTouch(int fingerId, TouchPhase phase, Vector2 position)
		{
			touchList.RemoveAll(t => t.fingerId == fingerId);
			touchList.Add(new Touch { fingerId = fingerId, phase = phase, position = position });
		}

		public static void SetMouse(bool held, Vector2 position)
		{
			mouseDown = held && !mouseHeld;
			mouseUp = !held && mouseHeld;
			mouseHeld = held;
			mousePosition = position;
		}

		public static void PressKey(string name) { keysDown.Add(name.ToLowerInvariant()); }

		public static void SetButton(string buttonName, bool held)
		{
			if (held)
				buttonsHeld.Add(buttonName);
			else
				buttonsHeld.Remove(buttonName);
		}

		// After a frame: a Began or Moved touch turns Stationary, an ended one is gone, keys and
		// mouse edges are spent.
		internal static void EndFrame()
		{
			touchList.RemoveAll(t => t.phase == TouchPhase.Ended || t.phase == TouchPhase.Canceled);
			for (int i = 0; i < touchList.Count; i++)
				touchList[i] = new Touch { fingerId = touchList[i].fingerId, position = touchList[i].position, phase = TouchPhase.Stationary };
			keysDown.Clear();
			mouseDown = mouseUp = false;
		}

		static bool Inside(Rect rect, Vector2 position)
		{
			return rect.Contains(new Vector2(position.x, Screen.height - position.y));
		}

		internal static bool Released(Rect rect)
		{
			foreach (Touch t in touchList)
				if (t.phase == TouchPhase.Ended && Inside(rect, t.position))
					return true;
			return mouseUp && Inside(rect, mousePosition);
		}

		internal static bool Held(Rect rect)
		{
			foreach (Touch t in touchList)
				if (t.phase != TouchPhase.Ended && t.phase != TouchPhase.Canceled && Inside(rect, t.position))
					return true;
			return mouseHeld && Inside(rect, mousePosition);
		}
	}

	public static class Time
	{
		public static float deltaTime;
		public static float timeScale = 1;
	}

	public static class PlayerPrefs
	{
		static readonly SortedDictionary<string, int> values = new SortedDictionary<string, int>(StringComparer.Ordinal);
		static string path;

		// The player's setting: where the prefs are kept, one "key<TAB>value" line each.
		public static void Open(string file)
		{
			path = file;
			values.Clear();
			if (File.Exists(path))
				foreach (string line in File.ReadAllLines(path))
				{
					string[] parts = line.Split('\t');
					if (parts.Length == 2)
						values[parts[0]] = int.Parse(parts[1], CultureInfo.InvariantCulture);
				}
		}

		public static int GetInt(string key)
		{
			int value;
			return values.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
			// Every SetInt rewrites the file at once; Unity writes prefs to disk on quit or on
			// PlayerPrefs.Save.
			if (path != null)
				File.WriteAllLines(path, Lines());
		}

		public static IEnumerable<string> Lines()
		{
			foreach (KeyValuePair<string, int> pair in values)
				yield return pair.Key + "\t" + pair.Value.ToString(CultureInfo.InvariantCulture);
		}
	}

	public static class Application
	{
		public static int loadedLevel;
		internal static int pendingLevel = -1;

		public static void LoadLevel(string name)
		{
			int index = Array.FindIndex(Engine.scenes, s => string.Equals(s, name, StringComparison.OrdinalIgnoreCase));
			if (index >= 0)
				LoadLevel(index);
			else
				MonoBehaviour.print("Level '" + name + "' could not be loaded");
		}

		public static void LoadLevel(int index)
		{
			pendingLevel = index;
		}

		public static void OpenURL(string url)
		{
			Console.Out.WriteLine("open: " + url);
		}

		public static void Quit()
		{
			Console.Out.WriteLine("quit");
			Engine.quit = true;
		}
	}

	public class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	/// <summary>
	/// No members here; Unity's Random has Range, value and more.
	/// </summary>
	public static class Random
	{
	}
}
