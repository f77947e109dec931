using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The engine's part, and no more: holds the built scene, runs its frames on a 1/60 s clock (Start,
/// FixedUpdate, the rigidbodies' step, Update, Invoke and coroutines, LateUpdate), turns typed
/// commands into taps, touches and the geometry's answers, and reports what changed.
/// </summary>
public class Host
{
	public const float FrameSeconds = 1f / 60f;

	private readonly TextWriter output;
	private readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
	private readonly List<string> events = new List<string>();

	/// <summary>Script messages (print, Debug.Log) are shown only when asked for.</summary>
	public bool ShowLog;

	public Host(TextWriter output)
	{
		this.output = output;
	}

	/// <summary>Builds the scene with its set values, then calls Awake on every active object.</summary>
	public void Load()
	{
		EngineHost.Reset();
		Physics.Hits.Clear();
		Time.time = 0f;
		Time.timeScale = 1f;
		Time.frameCount = 0;
		Input.touches.Clear();
		Input.mouseHeld = Input.mouseHeldLastFrame = false;
		new SceneBuilder().Build();
		SceneValues.Apply();
		EngineHost.Failed = (mb, e) => events.Add("error in " + mb.GetType().Name + "." + e.TargetSite?.Name + ": " + e.GetType().Name + ": " + e.Message);
		Application.Requested = s => events.Add(s);
		Debug.Output = s =>
		{
			if (ShowLog)
			{
				events.Add("log: " + s);
			}
		};
		foreach (GameObject go in GameObject.All.ToList())
		{
			if (go.transform.parent == null && go.activeInHierarchy)
			{
				EngineHost.Awaken(go);
			}
		}
	}

	/// <summary>Runs the first frame (Start) and reports only what the scripts said: errors, scenes, URLs.</summary>
	public void Begin()
	{
		Frame();
		FlushEvents();
	}

	/// <summary>Prints what the scripts said since the last report.</summary>
	private void FlushEvents()
	{
		foreach (string e in events)
		{
			output.WriteLine(e);
		}
		events.Clear();
	}

	/// <summary>Every script of the scene that runs this frame: enabled, on an active object.</summary>
	private List<MonoBehaviour> Running()
	{
		return GameObject.All.Where(g => g.activeInHierarchy).SelectMany(g => g.Components.OfType<MonoBehaviour>()).Where(m => m.enabled).ToList();
	}

	public void Frame()
	{
		Time.Advance(FrameSeconds);
		List<MonoBehaviour> running = Running();
		foreach (MonoBehaviour mb in running)
		{
			if (started.Add(mb))
			{
				EngineHost.Send(mb, "Start");
			}
		}
		Call(running, "FixedUpdate");
		foreach (Rigidbody body in GameObject.All.Where(g => g.activeInHierarchy).Select(g => g.GetComponent<Rigidbody>()).Where(b => b != null).ToList())
		{
			body.Step(Time.fixedDeltaTime * Time.timeScale);
		}
		Call(running, "Update");
		EngineHost.RunTimers();
		Call(running, "LateUpdate");
		Call(running, "OnGUI");
		Input.mouseHeldLastFrame = Input.mouseHeld;
		Input.mouseDelta = default(Vector2);
		Input.touches.RemoveAll(t => t.phase == TouchPhase.Ended);
		for (int i = 0; i < Input.touches.Count; i++)
		{
			Touch t = Input.touches[i];
			t.phase = TouchPhase.Stationary;
			Input.touches[i] = t;
		}
	}

	/// <summary>Sends a frame message to the scripts that ran at the frame's start and still run.</summary>
	private static void Call(List<MonoBehaviour> running, string message)
	{
		foreach (MonoBehaviour mb in running)
		{
			if (mb.enabled && mb.gameObject.activeInHierarchy)
			{
				EngineHost.Send(mb, message);
			}
		}
	}

	public void Frames(int n)
	{
		for (int i = 0; i < n; i++)
		{
			Frame();
		}
	}

	/// <summary>The first object of that name that is switched on, else the first switched off.</summary>
	public static GameObject Object(string name)
	{
		GameObject go = GameObject.All.FirstOrDefault(g => g.name == name && g.activeInHierarchy) ?? GameObject.All.FirstOrDefault(g => g.name == name);
		if (go == null)
		{
			throw new ArgumentException("no object named " + name);
		}
		return go;
	}

	/// <summary>The component of that class on an active object (the first, in scene order).</summary>
	public static MonoBehaviour Script(string cls)
	{
		List<MonoBehaviour> all = GameObject.All.SelectMany(g => g.Components.OfType<MonoBehaviour>()).Where(m => m.GetType().Name == cls).ToList();
		if (all.Count == 0)
		{
			throw new ArgumentException("no script " + cls + " in the scene");
		}
		return all.FirstOrDefault(m => m.gameObject.activeInHierarchy) ?? all[0];
	}

	/// <summary>
	/// A button press: calls a public method of the script, as a UI button's handler would; a text
	/// after it is the one string the method takes (what the player typed).
	/// </summary>
	public void Tap(string cls, string method, string text = null)
	{
		MonoBehaviour mb = Script(cls);
		Type[] args = text == null ? Type.EmptyTypes : new[] { typeof(string) };
		MethodInfo m = mb.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance, null, args, null);
		if (m == null)
		{
			throw new ArgumentException(cls + " has no public method " + method + (text == null ? "()" : "(string)"));
		}
		if (text == null)
		{
			EngineHost.Send(mb, method);
		}
		else
		{
			EngineHost.Send(mb, method, text);
		}
	}

	/// <summary>Runs one command line; returns false on quit.</summary>
	public bool Run(string line)
	{
		string[] w = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0 || w[0].StartsWith("#"))
		{
			return true;
		}
		Dictionary<GameObject, bool> wasActive = GameObject.All.ToDictionary(g => g, g => g.activeSelf);
		Dictionary<UILabel, string> wasText = Labels();
		Dictionary<string, string> wasPrefs = Prefs();
		try
		{
			switch (w[0])
			{
				case "tap":
					string[] cm = w[1].Split('.');
					Tap(cm[0], cm[1], w.Length > 2 ? line.Trim().Substring(line.Trim().IndexOf(w[1]) + w[1].Length).Trim() : null);
					break;
				case "set":
					Set(w[1], string.Join(" ", w.Skip(2)));
					break;
				case "click":
					foreach (MonoBehaviour mb in Object(w[1]).Components.OfType<MonoBehaviour>().ToList())
					{
						EngineHost.Send(mb, "OnClick");
					}
					break;
				case "frames":
					Frames(int.Parse(w[1], CultureInfo.InvariantCulture));
					break;
				case "touch":
					Press(true, Float(w[1]), Float(w[2]));
					break;
				case "release":
					Press(false, Float(w[1]), Float(w[2]));
					break;
				case "drag":
					Input.mouseDelta = new Vector2(Float(w[2]), 0f);
					foreach (MonoBehaviour mb in Object(w[1]).Components.OfType<MonoBehaviour>().ToList())
					{
						EngineHost.Send(mb, "OnMouseDrag");
					}
					Input.mouseDelta = default(Vector2);
					break;
				case "ray":
					if (w[2] == "none")
					{
						Physics.Hits.Remove(Object(w[1]));
					}
					else
					{
						Physics.Hits[Object(w[1])] = Object(w[2]);
					}
					break;
				case "hit":
					Hit(Object(w[1]), Object(w[2]));
					break;
				case "anim":
					Object(w[1]).GetComponent<Animator>().Play(w[2]);
					break;
				case "show":
					Show(w.Length > 1 ? w[1] : "");
					break;
				case "prefs":
					foreach (KeyValuePair<string, object> p in PlayerPrefs.All)
					{
						output.WriteLine(p.Key + " = " + PlayerPrefs.Format(p.Value));
					}
					break;
				case "log":
					ShowLog = w.Length < 2 || w[1] != "off";
					break;
				case "quit":
					PlayerPrefs.Save();
					output.WriteLine("saved");
					return false;
				default:
					output.WriteLine("unknown command: " + w[0]);
					return true;
			}
		}
		catch (Exception e) when (e is ArgumentException || e is FormatException || e is IndexOutOfRangeException || e is InvalidCastException || e is OverflowException)
		{
			output.WriteLine("? " + e.Message);
		}
		Report(wasActive, wasText, wasPrefs);
		return true;
	}

	private static float Float(string s)
	{
		return float.Parse(s, CultureInfo.InvariantCulture);
	}

	/// <summary>Presses or lifts the mouse (and finger) at a screen point, and runs the frame that sees it.</summary>
	private void Press(bool down, float x, float y)
	{
		Input.mousePosition = new Vector3(x, y, 0f);
		Input.mouseHeld = down;
		Vector2 at = new Vector2(x, y);
		Input.touches.RemoveAll(t => true);
		Input.touches.Add(new Touch { position = at, deltaPosition = at, phase = down ? TouchPhase.Began : TouchPhase.Ended });
		Frame();
	}

	/// <summary>The engine's collision and trigger messages between two objects; none while a's colliders are off.</summary>
	private void Hit(GameObject a, GameObject b)
	{
		// As in the engine, only enabled colliders of objects in the scene touch.
		if (!a.Components.OfType<Collider>().Any(c => c.enabled) || !a.activeInHierarchy || !b.activeInHierarchy)
		{
			return;
		}
		Collision col = new Collision { collider = b.GetComponent<Collider>() };
		foreach (MonoBehaviour mb in a.Components.OfType<MonoBehaviour>().ToList())
		{
			EngineHost.Send(mb, "OnCollisionEnter", col);
			EngineHost.Send(mb, "OnTriggerEnter", b.GetComponent<Collider>());
		}
	}

	/// <summary>Sets a script's public field, as the designer does in the inspector.</summary>
	private void Set(string target, string value)
	{
		string[] cf = target.Split('.');
		MonoBehaviour mb = Script(cf[0]);
		FieldInfo f = mb.GetType().GetField(cf[1], BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
		if (f == null)
		{
			throw new ArgumentException(cf[0] + " has no public field " + cf[1]);
		}
		object v = f.FieldType == typeof(string) ? value : Convert.ChangeType(value, f.FieldType, CultureInfo.InvariantCulture);
		f.SetValue(f.IsStatic ? null : mb, v);
	}

	private static Dictionary<UILabel, string> Labels()
	{
		return GameObject.All.Select(g => g.GetComponent<UILabel>()).Where(l => l != null).ToDictionary(l => l, l => l.text);
	}

	private static Dictionary<string, string> Prefs()
	{
		return PlayerPrefs.All.ToDictionary(p => p.Key, p => PlayerPrefs.Format(p.Value));
	}

	private void Report(Dictionary<GameObject, bool> wasActive, Dictionary<UILabel, string> wasText, Dictionary<string, string> wasPrefs)
	{
		FlushEvents();
		foreach (GameObject g in GameObject.All)
		{
			if (wasActive.TryGetValue(g, out bool was) ? was != g.activeSelf : !g.activeSelf)
			{
				output.WriteLine((g.activeSelf ? "on  " : "off ") + g.name);
			}
		}
		foreach (KeyValuePair<UILabel, string> l in Labels())
		{
			if (wasText.TryGetValue(l.Key, out string was) && was != l.Value)
			{
				output.WriteLine("text " + l.Key.gameObject.name + " = \"" + l.Value + "\"");
			}
		}
		foreach (KeyValuePair<string, string> p in Prefs())
		{
			if (!wasPrefs.TryGetValue(p.Key, out string was) || was != p.Value)
			{
				output.WriteLine("pref " + p.Key + " = " + p.Value);
			}
		}
	}

	/// <summary>Active objects (whose names start with the filter) with their label text and sprite.</summary>
	private void Show(string filter)
	{
		foreach (GameObject g in GameObject.All.Where(g => g.activeInHierarchy && g.name.StartsWith(filter, StringComparison.Ordinal)))
		{
			string label = g.GetComponent<UILabel>()?.text;
			string sprite = g.GetComponent<UISprite>()?.spriteName;
			output.WriteLine(g.name + (string.IsNullOrEmpty(label) ? "" : " \"" + label + "\"") + (string.IsNullOrEmpty(sprite) ? "" : " [" + sprite + "]"));
		}
	}
}
