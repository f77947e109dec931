// Stand-in for the Unity engine's runtime services (Time, Input, PlayerPrefs, Application, Debug,
// Physics, GUILayout): the members the game's scripts call. Time and Input are set by the host;
// Physics answers with the hits the host set, since no geometry is rebuilt.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float time;
		public static float deltaTime = 1f / 60f;
		public static float fixedDeltaTime = 1f / 60f;
		public static float timeScale = 1f;
		public static int frameCount;

		/// <summary>Host: one frame of the given real length, scaled by timeScale.</summary>
		public static void Advance(float realSeconds)
		{
			deltaTime = realSeconds * timeScale;
			time += deltaTime;
			frameCount++;
		}
	}

	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public struct Touch
	{
		public Vector2 position;
		public Vector2 deltaPosition;
		public TouchPhase phase;
	}

	public static class Input
	{
		public static Vector3 mousePosition;

		/// <summary>Host: the button's state this frame and the last.</summary>
		public static bool mouseHeld;
		public static bool mouseHeldLastFrame;
		public static Vector2 mouseDelta;
		public static readonly List<Touch> touches = new List<Touch>();

		public static int touchCount => touches.Count;

		public static Touch GetTouch(int index) => touches[index];

		public static bool GetMouseButtonDown(int button) => button == 0 && mouseHeld && !mouseHeldLastFrame;

		public static bool GetMouseButtonUp(int button) => button == 0 && !mouseHeld && mouseHeldLastFrame;

		public static float GetAxis(string axisName)
		{
			switch (axisName)
			{
				case "Mouse X": return mouseDelta.x;
				case "Mouse Y": return mouseDelta.y;
				default: return 0f;
			}
		}
	}

	/// <summary>Saved values with the engine's defaults (0, 0f, ""), kept in a plain file.</summary>
	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		private static string path;

		public static IEnumerable<KeyValuePair<string, object>> All => values.OrderBy(p => p.Key, StringComparer.Ordinal);

		public static int GetInt(string key) => GetInt(key, 0);
		public static int GetInt(string key, int defaultValue) => values.TryGetValue(key, out object v) && v is int i ? i : defaultValue;
		public static float GetFloat(string key) => GetFloat(key, 0f);
		public static float GetFloat(string key, float defaultValue) => values.TryGetValue(key, out object v) && v is float f ? f : defaultValue;
		public static string GetString(string key) => GetString(key, "");
		public static string GetString(string key, string defaultValue) => values.TryGetValue(key, out object v) && v is string s ? s : defaultValue;
		public static void SetInt(string key, int value) => values[key] = value;
		public static void SetFloat(string key, float value) => values[key] = value;
		public static void SetString(string key, string value) => values[key] = value;
		public static bool HasKey(string key) => values.ContainsKey(key);
		public static void DeleteAll() => values.Clear();

		/// <summary>Host: reads the file (one "key&lt;TAB&gt;type&lt;TAB&gt;value" a line) that Save writes back.</summary>
		public static void Load(string file)
		{
			path = file;
			values.Clear();
			if (!File.Exists(file))
			{
				return;
			}
			foreach (string line in File.ReadAllLines(file))
			{
				string[] p = line.Split('\t', 3);
				if (p.Length < 3)
				{
					continue;
				}
				if (p[1] == "int")
				{
					values[p[0]] = int.Parse(p[2], CultureInfo.InvariantCulture);
				}
				else if (p[1] == "float")
				{
					values[p[0]] = float.Parse(p[2], CultureInfo.InvariantCulture);
				}
				else
				{
					values[p[0]] = p[2];
				}
			}
		}

		public static void Save()
		{
			if (path == null)
			{
				return;
			}
			File.WriteAllLines(path, All.Select(p => p.Key + "\t" + Type(p.Value) + "\t" + Format(p.Value)));
		}

		private static string Type(object v) => v is int ? "int" : v is float ? "float" : "string";

		public static string Format(object v) => v is float f ? f.ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
	}

	public static class Application
	{
		/// <summary>The scene last asked for, and the URL last opened; the host reports them.</summary>
		public static string loadedLevelName = "";
		public static string openedURL;
		public static Action<string> Requested;

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			Requested?.Invoke("scene " + name + " loaded");
		}

		public static void OpenURL(string url)
		{
			openedURL = url;
			Requested?.Invoke("URL opened " + url);
		}
	}

	public static class Debug
	{
		public static Action<string> Output = Console.WriteLine;

		public static void Log(object message) => Output?.Invoke(Convert.ToString(message, CultureInfo.InvariantCulture));

		public static void LogWarning(object message) => Log(message);

		public static void DrawLine(Vector3 start, Vector3 end, Color color)
		{
		}
	}

	public struct RaycastHit
	{
		public Vector3 point;
		public Transform transform;
		public Collider collider;
	}

	public static class Physics
	{
		/// <summary>Host: what a ray cast from an object's position hits (the engine's geometry, set by hand).</summary>
		public static readonly Dictionary<GameObject, GameObject> Hits = new Dictionary<GameObject, GameObject>();

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = default(RaycastHit);
			foreach (KeyValuePair<GameObject, GameObject> h in Hits)
			{
				if (h.Key.transform.position == origin && h.Value != null)
				{
					hitInfo.transform = h.Value.transform;
					hitInfo.collider = h.Value.GetComponent<Collider>();
					hitInfo.point = h.Value.transform.position;
					return true;
				}
			}
			return false;
		}
	}

	public static class GUILayout
	{
		public static void Space(float pixels)
		{
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}
}

// The two namespaces are imported by scripts that use none of their members; a type makes each exist.
namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
	}
}
