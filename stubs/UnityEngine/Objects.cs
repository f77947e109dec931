// Stand-in for the Unity engine's object model (UnityEngine.Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform): the members the game's scripts call, plus the hooks a host needs to run
// them (the scene's object list, Invoke and coroutine timers). Not the engine; no rendering.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject;
			if (source == null)
			{
				// A component or any non-GameObject comes back as the same instance, where Unity
				// returns a copy.
				return original;
			}
			// As in the engine, the copy is made at the scene's root, switched on or off as its source is.
			GameObject copy = source.CloneTree(null);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			EngineHost.Awaken(copy);
			return copy;
		}

		public static void Destroy(Object obj)
		{
			// Takes effect at once, where Unity waits until the end of the frame; no OnDestroy is
			// sent here.
			if (obj is GameObject go)
			{
				go.SetActive(false);
				go.transform.parent = null;
				GameObject.All.Remove(go);
			}
			else if (obj is Component c && c.gameObject != null)
			{
				if (c is MonoBehaviour mb)
				{
					EngineHost.Stop(mb);
				}
				c.gameObject.components.Remove(c);
			}
		}

		public override string ToString()
		{
			return name + " (" + GetType().Name + ")";
		}
	}

	public class GameObject : Object
	{
		/// <summary>Every object of the loaded scene, in creation order.</summary>
		public static readonly List<GameObject> All = new List<GameObject>();

		public string tag = "Untagged";

		internal readonly List<Component> components = new List<Component>();

		private bool active = true;

		public GameObject() : this("GameObject")
		{
		}

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			All.Add(this);
		}

		public Transform transform => (Transform)components[0];

		public GameObject gameObject => this;

		public bool activeSelf => active;

		public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public IEnumerable<Component> Components => components;

		public void SetActive(bool value)
		{
			if (active == value)
			{
				return;
			}
			active = value;
			if (!value)
			{
				// As in the engine, switching an object off stops its coroutines and sets its
				// Animators back to their default state; its pending Invokes still fire
				// (SelfSelection's hand-over relies on that).
				foreach (MonoBehaviour mb in GetComponentsInChildren<MonoBehaviour>(true))
				{
					EngineHost.Coroutines.RemoveAll(c => c.Owner == mb);
				}
				foreach (Animator animator in GetComponentsInChildren<Animator>(true))
				{
					animator.state = "";
				}
			}
			else if (activeInHierarchy)
			{
				EngineHost.Awaken(this);
			}
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			if (!EngineHost.Loading && activeInHierarchy)
			{
				EngineHost.Awaken(this);
			}
			return c;
		}

		public T GetComponent<T>()
		{
			foreach (Component c in components)
			{
				if (c is T t)
				{
					return t;
				}
			}
			return default(T);
		}

		public T GetComponentInChildren<T>()
		{
			return GetComponentsInChildren<T>(false).FirstOrDefault();
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			List<T> found = new List<T>();
			Collect(this, includeInactive, found);
			return found.ToArray();
		}

		private static void Collect<T>(GameObject go, bool includeInactive, List<T> found)
		{
			if (!includeInactive && !go.activeInHierarchy)
			{
				return;
			}
			found.AddRange(go.components.OfType<T>());
			foreach (Transform child in go.transform.children)
			{
				Collect(child.gameObject, includeInactive, found);
			}
		}

		public T GetComponentInParent<T>()
		{
			for (Transform t = transform; t != null; t = t.parent)
			{
				T found = t.gameObject.GetComponent<T>();
				if (found != null)
				{
					return found;
				}
			}
			return default(T);
		}

		public static GameObject Find(string name)
		{
			return All.FirstOrDefault(g => g.activeInHierarchy && g.name == name);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			// An undefined tag simply matches nothing here and gives null, where Unity throws.
			return All.FirstOrDefault(g => g.activeInHierarchy && g.tag == tag);
		}

		internal GameObject CloneTree(Transform parent)
		{
			GameObject copy = new GameObject(name) { tag = tag, active = active };
			copy.transform.parent = parent;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.rotation = transform.rotation;
			copy.transform.localScale = transform.localScale;
			foreach (Component c in components.Skip(1))
			{
				// MemberwiseClone copies field values as they are, so a copied script's references
				// into its own hierarchy still point at the source objects; Unity remaps them to
				// the copies.
				Component clone = (Component)c.ShallowCopy();
				clone.gameObject = copy;
				copy.components.Add(clone);
			}
			foreach (Transform child in transform.children.ToList())
			{
				child.gameObject.CloneTree(copy.transform);
			}
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		/// <summary>A component is named as its object.</summary>
		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public Transform transform => gameObject.transform;

		public string tag
		{
			get { return gameObject.tag; }
			set { gameObject.tag = value; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		public T GetComponentInChildren<T>()
		{
			return gameObject.GetComponentInChildren<T>();
		}

		/// <summary>The component whose class has this name, or null.</summary>
		public Component GetComponent(string type)
		{
			return gameObject.Components.FirstOrDefault(c => c.GetType().Name == type);
		}

		public T GetComponentInParent<T>()
		{
			return gameObject.GetComponentInParent<T>();
		}

		internal object ShallowCopy()
		{
			return MemberwiseClone();
		}
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// A plain field here: switching it sends no OnEnable or OnDisable, as Unity's enabled
		/// property does.
		/// </summary>
		public bool enabled = true;

	}

	public class MonoBehaviour : Behaviour
	{
		public static void print(object message)
		{
			Debug.Log(message);
		}

		public void Invoke(string methodName, float time)
		{
			EngineHost.Timers.Add(new EngineHost.Timer { Owner = this, Method = methodName, Due = Time.time + time });
		}

		public void CancelInvoke()
		{
			EngineHost.Timers.RemoveAll(t => t.Owner == this);
		}

		public void CancelInvoke(string methodName)
		{
			EngineHost.Timers.RemoveAll(t => t.Owner == this && t.Method == methodName);
		}

		public bool IsInvoking(string methodName)
		{
			return EngineHost.Timers.Any(t => t.Owner == this && t.Method == methodName);
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine c = new Coroutine { Owner = this, Routine = routine };
			EngineHost.Coroutines.Add(c);
			EngineHost.Advance(c);
			return c;
		}

	}

	public class Coroutine
	{
		internal MonoBehaviour Owner;
		internal IEnumerator Routine;
		internal float WakeAt;
		internal int WakeFrame;
	}

	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class Transform : Component
	{
		private Transform parentTransform;

		internal readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition;

		public Quaternion rotation = Quaternion.identity;

		public Vector3 localScale = Vector3.one;

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				Vector3 world = position;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				parentTransform?.children.Add(this);
				position = world;
			}
		}

		public Vector3 position
		{
			// World position is the parents' positions plus localPosition. Unlike Unity, parent
			// rotation and scale are not applied, and rotation is kept per object rather than
			// inherited.
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value.x, value.y, value.z); }
		}

		public int childCount => children.Count;

		public Transform GetChild(int index)
		{
			return children[index];
		}

		public void Translate(Vector3 translation)
		{
			position += rotation * translation;
		}

		public void Translate(float x, float y, float z)
		{
			Translate(new Vector3(x, y, z));
		}

		public void Rotate(Vector3 eulers)
		{
			rotation = rotation * Quaternion.Euler(eulers.x, eulers.y, eulers.z);
		}

		public void Rotate(Vector3 axis, float angle)
		{
			rotation = rotation * Quaternion.AngleAxis(angle, axis);
		}

		public void Rotate(float x, float y, float z)
		{
			Rotate(new Vector3(x, y, z));
		}

		public void LookAt(Transform target)
		{
			LookAt(target.position);
		}

		public void LookAt(Vector3 worldPosition)
		{
			Vector3 dir = worldPosition - position;
			if (dir.sqrMagnitude > 0f)
			{
				rotation = Quaternion.LookRotation(dir);
			}
		}

		public Vector3 TransformDirection(Vector3 direction)
		{
			return rotation * direction;
		}
	}

	/// <summary>
	/// The hooks a host uses to run the scripts as the engine would: Awake once, the scene's Invoke
	/// timers and coroutines on game time.
	/// </summary>
	public static class EngineHost
	{
		public class Timer
		{
			public MonoBehaviour Owner;
			public string Method;
			public float Due;
		}

		/// <summary>While true (a scene being built), AddComponent does not call Awake.</summary>
		public static bool Loading;

		public static readonly List<Timer> Timers = new List<Timer>();

		internal static readonly List<Coroutine> Coroutines = new List<Coroutine>();

		private static readonly HashSet<MonoBehaviour> awoken = new HashSet<MonoBehaviour>();

		/// <summary>Called with the script and its exception when a script throws; rethrows when null.</summary>
		public static Action<MonoBehaviour, Exception> Failed;

		public static void Reset()
		{
			GameObject.All.Clear();
			Timers.Clear();
			Coroutines.Clear();
			awoken.Clear();
			Loading = false;
		}

		/// <summary>Calls a script's own method (private or public) by name, if it has one.</summary>
		public static bool Send(MonoBehaviour mb, string method, params object[] args)
		{
			MethodInfo m = Find(mb.GetType(), method, args.Length);
			if (m == null)
			{
				return false;
			}
			Guard(mb, () =>
			{
				object result = m.Invoke(mb, args);
				if (result is IEnumerator routine)
				{
					mb.StartCoroutine(routine);
				}
			});
			return true;
		}

		private static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();

		public static MethodInfo Find(Type type, string method, int argCount)
		{
			if (!methods.TryGetValue((type, method, argCount), out MethodInfo found))
			{
				methods[(type, method, argCount)] = found = Lookup(type, method, argCount);
			}
			return found;
		}

		private static MethodInfo Lookup(Type type, string method, int argCount)
		{
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == method && x.GetParameters().Length == argCount);
				if (m != null)
				{
					return m;
				}
			}
			return null;
		}

		public static void Guard(MonoBehaviour mb, Action action)
		{
			try
			{
				action();
			}
			catch (TargetInvocationException e) when (Failed != null)
			{
				Failed(mb, e.InnerException);
			}
			catch (Exception e) when (Failed != null)
			{
				Failed(mb, e);
			}
		}

		/// <summary>Calls Awake on the active scripts of an object and its children that have not had it.</summary>
		public static void Awaken(GameObject go)
		{
			foreach (MonoBehaviour mb in go.GetComponentsInChildren<MonoBehaviour>(false))
			{
				if (awoken.Add(mb))
				{
					Send(mb, "Awake");
				}
			}
		}

		internal static void Stop(MonoBehaviour mb)
		{
			Timers.RemoveAll(t => t.Owner == mb);
			Coroutines.RemoveAll(c => c.Owner == mb);
		}

		/// <summary>Fires the Invokes that are due and resumes the coroutines whose wait is over.</summary>
		public static void RunTimers()
		{
			List<Timer> due = Timers.Where(t => t.Due <= Time.time).OrderBy(t => t.Due).ToList();
			foreach (Timer t in due)
			{
				if (Timers.Remove(t))
				{
					Send(t.Owner, t.Method);
				}
			}
			foreach (Coroutine c in Coroutines.ToList())
			{
				if (c.WakeAt <= Time.time && c.WakeFrame <= Time.frameCount && Coroutines.Contains(c))
				{
					Advance(c);
				}
			}
		}

		internal static void Advance(Coroutine c)
		{
			bool more = false;
			Guard(c.Owner, () => more = c.Routine.MoveNext());
			if (!more)
			{
				Coroutines.Remove(c);
				return;
			}
			// Only WaitForSeconds delays by time. Any other yielded value, a nested coroutine
			// included, resumes next frame, where Unity would wait for the nested coroutine to
			// finish.
			WaitForSeconds wait = c.Routine.Current as WaitForSeconds;
			c.WakeAt = wait == null ? Time.time : Time.time + wait.seconds;
			c.WakeFrame = Time.frameCount + 1;
		}
	}
}
