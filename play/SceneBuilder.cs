/*
 * Reads each embedded script's text with regular expressions to learn three things: which scripts
 * must share one object, which sit on a parent or on a tagged object's numbered child, and which
 * component types each public field's object must carry. Scripts share an object when one fetches
 * the other with GetComponent or when they are looked up under the same tag or name. Read records
 * this in a union-find over script names and "tag:"/"name:" keys, plus side tables keyed by group
 * root or by "Owner.field". Build then makes one GameObject per group, then the tagged objects,
 * then the children, all with Loading set. Every script added joins a queue. Fill drains that
 * queue, creating or reusing objects for empty reference fields, which can queue further scripts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Builds the scene the game's scripts expect, as the engine would load it: the objects they look up
/// by tag or name carrying the components they fetch there, one object for every other script, and
/// every public reference field that is still empty filled with an object named "Owner.field". What
/// each script looks up is read from the scripts' own text (embedded in this program).
/// </summary>
public class SceneBuilder
{
	/// <summary>The engine and widget components every filler object carries, as a designer's object would.</summary>
	private static readonly Type[] Common =
	{
		typeof(UILabel), typeof(UISprite), typeof(UIButton), typeof(Animator), typeof(AudioSource),
		typeof(BoxCollider), typeof(CapsuleCollider), typeof(MeshRenderer), typeof(TrailRenderer),
		typeof(Rigidbody), typeof(Camera), typeof(UnityEngine.UI.Text)
	};

	/// <summary>Arrays are made this long unless the code indexes one further (19 countries).</summary>
	public const int ArrayLength = 19;

	/// <summary>
	/// Every concrete MonoBehaviour class of the two game assemblies, keyed by simple name;
	/// ToDictionary throws if two classes share a name, and only classes found here are ever placed
	/// or filled.
	/// </summary>
	private readonly Dictionary<string, Type> scriptTypes;
	/// <summary>
	/// Comment-free script text keyed by the resource name after its seven-character "script:"
	/// prefix, so "script:Player" is stored as "Player".
	/// </summary>
	private readonly Dictionary<string, string> sources = new Dictionary<string, string>();
	/// <summary>
	/// Disjoint sets over script names and "tag:T" or "name:N" keys; every key sharing a root ends
	/// up on one GameObject.
	/// </summary>
	private readonly UnionFind groups = new UnionFind();
	/// <summary>
	/// Group root to the tag its object must carry; roots move as later unions are made, so Read
	/// re-keys this table at its end.
	/// </summary>
	private readonly Dictionary<string, string> groupTag = new Dictionary<string, string>();
	/// <summary>
	/// Group root to the name passed to GameObject.Find, which then becomes the object's name;
	/// re-keyed like groupTag.
	/// </summary>
	private readonly Dictionary<string, string> groupName = new Dictionary<string, string>();
	/// <summary>Owner.field: the component types fetched from the object the field holds.</summary>
	private readonly Dictionary<string, HashSet<Type>> fetched = new Dictionary<string, HashSet<Type>>();
	/// <summary>
	/// "Owner.field" entries whose value the code reaches .transform.parent on; Fill gives such a
	/// GameObject a parent of its own.
	/// </summary>
	private readonly HashSet<string> needsParent = new HashSet<string>();
	/// <summary>Class: the class found on its object's parent (GetComponentInParent).</summary>
	private readonly Dictionary<string, string> parentOf = new Dictionary<string, string>();
	/// <summary>
	/// Field name, with no owner, mapped to one more than the highest literal index written after
	/// it, so "cells[24]" asks for 25 elements.
	/// </summary>
	private readonly Dictionary<string, int> indexed = new Dictionary<string, int>();
	/// <summary>
	/// (tag key, child index, script) for
	/// FindGameObjectWithTag(...).transform.GetChild(n).GetComponent&lt;Script&gt;(); such scripts
	/// get no object of their own in Build.
	/// </summary>
	private readonly List<Tuple<string, int, string>> children = new List<Tuple<string, int, string>>();
	/// <summary>
	/// Scripts fetched from an array element; they are kept out of field grouping, since each
	/// element gets its own object.
	/// </summary>
	private readonly HashSet<string> arrayOnly = new HashSet<string>();

	/// <summary>
	/// Group root to its built object, so each group is built once.
	/// </summary>
	private readonly Dictionary<string, GameObject> groupObjects = new Dictionary<string, GameObject>();
	/// <summary>
	/// Scripts added but not yet given field values; Build drains it only after all group objects
	/// exist.
	/// </summary>
	private readonly Queue<MonoBehaviour> unfilled = new Queue<MonoBehaviour>();

	public SceneBuilder()
	{
		scriptTypes = new[] { typeof(MainmenuScript).Assembly, typeof(AndroidAdMobBanner).Assembly }
			.SelectMany(a => a.GetTypes())
			.Where(t => typeof(MonoBehaviour).IsAssignableFrom(t) && !t.IsAbstract && t != typeof(MonoBehaviour))
			.ToDictionary(t => t.Name);
		Assembly self = typeof(SceneBuilder).Assembly;
		foreach (string res in self.GetManifestResourceNames().Where(r => r.StartsWith("script:")))
		{
			using (StreamReader reader = new StreamReader(self.GetManifestResourceStream(res)))
			{
				sources[res.Substring(7)] = StripComments(reader.ReadToEnd());
			}
		}
	}

	private static string StripComments(string code)
	{
		return Regex.Replace(code, @"//[^\n]*|/\*.*?\*/", "", RegexOptions.Singleline);
	}

	/// <summary>Builds the scene into GameObject.All; Awake and Start are the host's to call.</summary>
	public void Build()
	{
		Read();
		// Set before any object is made, so AddComponent runs no Awake while fields are still
		// empty.
		EngineHost.Loading = true;
		// Ordinal order keeps object creation, and so GameObject.All, the same from run to run. A
		// child script is placed later instead. An array-only script gets an object here only when
		// its group also holds another key.
		foreach (string cls in scriptTypes.Keys.OrderBy(k => k, StringComparer.Ordinal))
		{
			bool child = children.Any(c => c.Item3 == cls);
			if (!child && (!arrayOnly.Contains(cls) || groups.Members(groups.Find(cls)).Count() > 1))
			{
				ObjectFor(cls);
			}
		}
		// Makes sure every tag looked up has an object, even a tag with no script fetched from it.
		foreach (string tag in groupTag.Values.OrderBy(t => t, StringComparer.Ordinal).ToList())
		{
			ObjectForGroup("tag:" + tag);
		}
		foreach (Tuple<string, int, string> child in children)
		{
			Transform holder = ObjectForGroup(child.Item1).transform;
			// Adds empty fillers until the index exists: for index 2 on a holder with no children,
			// ".child0", ".child1" and ".child2" are made and the script goes on the third.
			while (holder.childCount <= child.Item2)
			{
				Filler(holder.gameObject.name + ".child" + holder.childCount, new Type[0]).transform.parent = holder;
			}
			AddScript(holder.GetChild(child.Item2).gameObject, scriptTypes[child.Item3]);
		}
		// Fill may add scripts through Make, and those join this same queue, so the loop runs
		// until nothing new was added.
		while (unfilled.Count > 0)
		{
			Fill(unfilled.Dequeue());
		}
		EngineHost.Loading = false;
	}

	private void Read()
	{
		// Group 1 is the tag and group 3 the component fetched straight from the found object,
		// with or without ".gameObject" between.
		Regex tagged = new Regex(@"FindGameObjectWithTag\s*\(\s*""(\w+)""\s*\)((?:\s*\.\s*gameObject)?\s*\.\s*GetComponent\s*<\s*(\w+)\s*>)?");
		Regex named = new Regex(@"GameObject\s*\.\s*Find\s*\(\s*""(\w+)""\s*\)(\s*\.\s*GetComponent\s*<\s*(\w+)\s*>)?");
		// GetComponent or GetComponentInParent on the script itself: the lookbehind rejects a call
		// after "x.", ")." , "]." or ">.", while "this.", "base." and "gameObject." prefixes are
		// consumed. Group 1 marks InParent; the type is in group 2 (generic) or group 3 (string).
		Regex own = new Regex(@"(?<![\w\)\]>]\s*\.\s*)(?:(?:base|this|gameObject)\s*\.\s*)*GetComponent(InParent)?\s*(?:<\s*(\w+)\s*>|\(\s*""(\w+)""\s*\))");
		// A GetComponent or GetComponentInChildren call on some other value; Owner works out which
		// field that value is.
		Regex fetch = new Regex(@"\.\s*GetComponent(?:InChildren)?\s*<\s*(\w+)\s*>");
		// "field.transform.parent", where a preceding GetComponent<O>() makes O, not the current
		// script, the field's owner.
		Regex parent = new Regex(@"(?:GetComponent\s*<\s*(\w+)\s*>\s*\(\s*\)\s*\.\s*)?\b(\w+)\s*\.\s*transform\s*\.\s*parent");
		Regex literal = new Regex(@"\b(\w+)\s*\[\s*(\d+)\s*\]");
		Regex child = new Regex(@"FindGameObjectWithTag\s*\(\s*""(\w+)""\s*\)\s*\.\s*transform\s*\.\s*GetChild\s*\(\s*(\d+)\s*\)\s*\.\s*GetComponent\s*<\s*(\w+)\s*>");

		foreach (KeyValuePair<string, string> file in sources)
		{
			string cls = file.Key;
			string code = file.Value;
			// Tag, name and child lookups are read from every source, even one whose class is not
			// a script here; the per-class rules after the continue are not.
			foreach (Match m in child.Matches(code))
			{
				if (scriptTypes.ContainsKey(m.Groups[3].Value))
				{
					children.Add(Tuple.Create("tag:" + m.Groups[1].Value, int.Parse(m.Groups[2].Value), m.Groups[3].Value));
				}
				Tag(m.Groups[1].Value);
			}
			foreach (Match m in tagged.Matches(code))
			{
				Tag(m.Groups[1].Value);
				if (m.Groups[3].Success && scriptTypes.ContainsKey(m.Groups[3].Value))
				{
					// Union keeps its first argument's root, so a fresh tag key becomes the
					// group's root.
					groups.Union("tag:" + m.Groups[1].Value, m.Groups[3].Value);
				}
			}
			foreach (Match m in named.Matches(code))
			{
				// Stored under the name key's current root; stale keys are corrected at the end of
				// Read.
				groupName[groups.Find("name:" + m.Groups[1].Value)] = m.Groups[1].Value;
				if (m.Groups[3].Success && scriptTypes.ContainsKey(m.Groups[3].Value))
				{
					groups.Union("name:" + m.Groups[1].Value, m.Groups[3].Value);
				}
			}
			if (!scriptTypes.ContainsKey(cls))
			{
				continue;
			}
			foreach (Match m in own.Matches(code))
			{
				string other = m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value;
				if (!scriptTypes.ContainsKey(other) || other == cls)
				{
					continue;
				}
				// InParent puts the other script on an ancestor object; a plain GetComponent puts
				// it on this script's own object. A script fetching itself was skipped above.
				if (m.Groups[1].Success)
				{
					parentOf[cls] = other;
				}
				else
				{
					groups.Union(cls, other);
				}
			}
			foreach (Match m in fetch.Matches(code))
			{
				Type comp = ComponentType(m.Groups[1].Value);
				// owned is [owner class, field name] or null; element is set when the field was
				// indexed, as in "cells[i].GetComponent<C>()".
				string[] owned = Owner(code, m.Index, cls, out bool element);
				if (comp == null || owned == null || FieldOf(owned[0], owned[1]) == null)
				{
					continue;
				}
				Add(owned[0] + "." + owned[1], comp);
				if (element && scriptTypes.ContainsKey(comp.Name))
				{
					arrayOnly.Add(comp.Name);
				}
			}
			foreach (Match m in parent.Matches(code))
			{
				string owner = m.Groups[1].Success ? m.Groups[1].Value : cls;
				if (FieldOf(owner, m.Groups[2].Value) != null)
				{
					needsParent.Add(owner + "." + m.Groups[2].Value);
				}
			}
			foreach (Match m in literal.Matches(code))
			{
				int n = int.Parse(m.Groups[2].Value) + 1;
				// Keeps the largest index per name: "cells[3]" and then "cells[7]" leave 8.
				indexed[m.Groups[1].Value] = Math.Max(n, indexed.TryGetValue(m.Groups[1].Value, out int was) ? was : 0);
			}
		}
		// The scripts fetched from one object field all sit on the object it holds.
		foreach (HashSet<Type> set in fetched.Values)
		{
			// Scripts fetched from the same field are joined to the first of them; array-only
			// scripts are left out.
			string[] scripts = set.Where(t => scriptTypes.ContainsKey(t.Name) && !arrayOnly.Contains(t.Name)).Select(t => t.Name).ToArray();
			for (int i = 1; i < scripts.Length; i++)
			{
				groups.Union(scripts[0], scripts[i]);
			}
		}
		// Unions made after a tag was recorded may have moved its group's root, so each tag is
		// moved to its key's current root. Two tags reaching one root would need one object with
		// two tags, so Read throws.
		foreach (KeyValuePair<string, string> tag in groupTag.ToList())
		{
			groupTag.Remove(tag.Key);
			string root = groups.Find("tag:" + tag.Value);
			if (groupTag.TryGetValue(root, out string other))
			{
				throw new InvalidOperationException("one object would need two tags: " + other + ", " + tag.Value);
			}
			groupTag[root] = tag.Value;
		}
		// Names are re-keyed the same way but with no such check, so when two names meet in one
		// group the one handled last is kept.
		foreach (KeyValuePair<string, string> name in groupName.ToList())
		{
			groupName.Remove(name.Key);
			groupName[groups.Find("name:" + name.Value)] = name.Value;
		}
	}

	private void Tag(string tag)
	{
		groupTag[groups.Find("tag:" + tag)] = tag;
	}

	/// <summary>
	/// For "owner.field[i].GetComponent&lt;C&gt;" ending at a '.', the owner class and the field, read
	/// backwards: the owner is the class fetched just before ("GetComponent&lt;O&gt;().field"), the
	/// class of a static reference ("O.Reference.field"), or the script itself ("field", "this.field").
	/// </summary>
	private string[] Owner(string code, int dot, string cls, out bool element)
	{
		element = false;
		// dot is the index of the '.' before GetComponent; i walks left from the character before
		// it.
		int i = Back(code, dot - 1);
		string word = Word(code, ref i);
		// x.gameObject and x.transform both fetch from x, so the member is stepped over and the
		// word before its dot is read instead.
		if (word == "gameObject" || word == "transform")
		{
			i = Back(code, i);
			if (i < 0 || code[i] != '.')
			{
				return null;
			}
			i = Back(code, i - 1);
			word = "";
		}
		if (word == "")
		{
			// An indexed field: i jumps before the nearest '[' and the name is read there, so
			// "cells[i].GetComponent" gives the field cells.
			if (i >= 0 && code[i] == ']')
			{
				element = true;
				i = Back(code, code.LastIndexOf('[', i) - 1);
			}
			word = Word(code, ref i);
		}
		// An empty word means the value was some call or expression other than a field.
		if (string.IsNullOrEmpty(word) || word == "GetComponent")
		{
			return null;
		}
		i = Back(code, i);
		// No dot before the field: a bare field of the script itself.
		if (i < 0 || code[i] != '.')
		{
			return new[] { cls, word };
		}
		i = Back(code, i - 1);
		// Only GetComponent<O>() directly before the field is understood, making O the owner; any
		// other call gives null.
		if (code[i] == ')')
		{
			Match m = Regex.Match(code.Substring(0, i + 1), @"GetComponent\s*<\s*(\w+)\s*>\s*\(\s*\)$");
			return m.Success ? new[] { m.Groups[1].Value, word } : null;
		}
		string before = Word(code, ref i);
		if (before == "this" || before == "base")
		{
			return new[] { cls, word };
		}
		// Two dots back, "Game.Instance.cells" is read as a static reference Instance on class
		// Game, whose field type becomes the owner; a single word before the field, such as a
		// local variable, gives null.
		i = Back(code, i);
		if (i >= 0 && code[i] == '.')
		{
			i = Back(code, i - 1);
			string holder = Word(code, ref i);
			string owner = StaticOwner(holder, holder + "." + before);
			return owner == null ? null : new[] { owner, word };
		}
		return null;
	}

	/// <summary>The index of the last character before <paramref name="i"/> (inclusive) that is not white space.</summary>
	private static int Back(string code, int i)
	{
		while (i >= 0 && char.IsWhiteSpace(code[i]))
		{
			i--;
		}
		return i;
	}

	/// <summary>The identifier ending at <paramref name="i"/>, moving i before it; "" if there is none.</summary>
	private static string Word(string code, ref int i)
	{
		int end = i;
		while (i >= 0 && (char.IsLetterOrDigit(code[i]) || code[i] == '_'))
		{
			i--;
		}
		// When no identifier character was found, i still equals end and the substring is empty.
		return code.Substring(i + 1, end - i);
	}

	/// <summary>In "Cls.Reference.field", the class whose static reference is named; null for a local.</summary>
	private string StaticOwner(string first, string text)
	{
		if (!scriptTypes.TryGetValue(first, out Type t))
		{
			return null;
		}
		// text is "first.second", so the match picks second, the static field's name; a failed
		// match gives an empty name, which no field has.
		Match m = Regex.Match(text, first + @"\s*\.\s*(\w+)");
		FieldInfo f = t.GetField(m.Groups[1].Value, BindingFlags.Public | BindingFlags.Static);
		return f == null ? null : f.FieldType.Name;
	}

	private FieldInfo FieldOf(string owner, string name)
	{
		// Only public instance fields count, the same set Fill fills, so a fetch through a private
		// field or a property is dropped.
		return scriptTypes.TryGetValue(owner, out Type t) ? t.GetField(name, BindingFlags.Public | BindingFlags.Instance) : null;
	}

	private Type ComponentType(string name)
	{
		if (scriptTypes.TryGetValue(name, out Type t))
		{
			return t;
		}
		// Script classes come first, then Common, then any Component type of the assembly that
		// defines UILabel; a name found nowhere gives null and its fetch is dropped.
		return Common.FirstOrDefault(c => c.Name == name) ?? typeof(UILabel).Assembly.GetTypes().FirstOrDefault(c => c.Name == name && typeof(Component).IsAssignableFrom(c));
	}

	private void Add(string key, Type comp)
	{
		if (!fetched.TryGetValue(key, out HashSet<Type> set))
		{
			fetched[key] = set = new HashSet<Type>();
		}
		set.Add(comp);
	}

	private GameObject ObjectFor(string cls)
	{
		return ObjectForGroup(groups.Find(cls));
	}

	/// <summary>The one object of a group of scripts that share it, made with all of them on first use.</summary>
	private GameObject ObjectForGroup(string root)
	{
		// Callers may pass a key that is no longer a root, so the root is looked up again.
		root = groups.Find(root);
		if (groupObjects.TryGetValue(root, out GameObject go))
		{
			return go;
		}
		// "tag:" and "name:" keys are dropped, leaving the script classes in ordinal order.
		string[] members = groups.Members(root).Where(scriptTypes.ContainsKey).OrderBy(m => m, StringComparer.Ordinal).ToArray();
		// The object is named after its tag, else its Find name, else its first script.
		string name = groupTag.TryGetValue(root, out string tag) ? tag : groupName.TryGetValue(root, out string n) ? n : members.FirstOrDefault() ?? root;
		go = Filler(name, new Type[0]);
		if (tag != null)
		{
			go.tag = tag;
		}
		// Cached before scripts and parent are added: ObjectFor(up) can lead back to this group
		// and would otherwise make a second object.
		groupObjects[root] = go;
		foreach (string member in members)
		{
			AddScript(go, scriptTypes[member]);
			// The first member with a GetComponentInParent target sets the parent; a target in
			// this same group is skipped, so an object is not made its own parent.
			if (parentOf.TryGetValue(member, out string up) && go.transform.parent == null)
			{
				GameObject holder = ObjectFor(up);
				if (holder != go)
				{
					go.transform.parent = holder.transform;
				}
			}
		}
		return go;
	}

	private GameObject Filler(string name, IEnumerable<Type> extra)
	{
		GameObject go = new GameObject(name);
		// Distinct keeps a type that is in both Common and extra from being added twice.
		foreach (Type t in Common.Concat(extra).Distinct())
		{
			Component c = go.AddComponent(t);
			if (c is Rigidbody body)
			{
				body.useGravity = false;
			}
		}
		return go;
	}

	private MonoBehaviour AddScript(GameObject go, Type type)
	{
		// An exact type match returns the script already there without queueing it again, so each
		// script instance is filled once.
		MonoBehaviour existing = (MonoBehaviour)go.Components.FirstOrDefault(c => c.GetType() == type);
		if (existing != null)
		{
			return existing;
		}
		MonoBehaviour mb = (MonoBehaviour)go.AddComponent(type);
		unfilled.Enqueue(mb);
		return mb;
	}

	private void Fill(MonoBehaviour owner)
	{
		string cls = owner.GetType().Name;
		foreach (FieldInfo f in owner.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			// Only null references are filled. Value-type fields box to non-null and are skipped,
			// as are readonly fields and fields the script's initialisers already set.
			if (f.GetValue(owner) != null || f.IsInitOnly)
			{
				continue;
			}
			// New objects are named after the runtime class, while fetched and needsParent are
			// keyed by the declaring class.
			string key = cls + "." + f.Name;
			// A field declared by a base script is looked up under the base's name.
			string declared = f.DeclaringType.Name + "." + f.Name;
			fetched.TryGetValue(declared, out HashSet<Type> comps);
			comps = comps ?? new HashSet<Type>();
			Type type = f.FieldType;
			if (type.IsArray)
			{
				Type element = type.GetElementType();
				// At least ArrayLength elements, more when code indexes a field of this name
				// further: "cells[24]" gives 25.
				int length = Math.Max(ArrayLength, indexed.TryGetValue(f.Name, out int n) ? n : 0);
				Array array = Array.CreateInstance(element, length);
				// Value-type and string arrays keep their default elements; each reference element
				// gets its own object, named like "Owner.cells[3]".
				if (!element.IsValueType && element != typeof(string))
				{
					for (int i = 0; i < length; i++)
					{
						array.SetValue(Make(element, key + "[" + i + "]", comps, true), i);
					}
				}
				f.SetValue(owner, array);
			}
			else if (!type.IsValueType && type != typeof(string))
			{
				f.SetValue(owner, Make(type, key, comps, false));
			}
			// Applies only to a GameObject value with no parent yet; component values are left as
			// they are.
			if (needsParent.Contains(declared) && f.GetValue(owner) is GameObject child && child.transform.parent == null)
			{
				child.transform.parent = Filler(key + ".parent", new Type[0]).transform;
			}
		}
	}

	/// <summary>A value for an empty field: the object that carries the script it names, or a new one.</summary>
	private object Make(Type type, string name, HashSet<Type> comps, bool element)
	{
		// A script fetched from the field takes precedence over the field's own type, so a
		// GameObject field from which Player is fetched gets Player's group object.
		Type script = comps.FirstOrDefault(c => scriptTypes.ContainsKey(c.Name)) ?? (scriptTypes.ContainsKey(type.Name) ? type : null);
		GameObject go;
		// Outside arrays the field shares its script's group object; array elements always get new
		// objects.
		if (script != null && !element)
		{
			go = ObjectFor(script.Name);
			foreach (Type c in comps.Where(c => !scriptTypes.ContainsKey(c.Name)))
			{
				if (!go.Components.Any(x => x.GetType() == c))
				{
					go.AddComponent(c);
				}
			}
		}
		else if (typeof(Component).IsAssignableFrom(type) || type == typeof(GameObject))
		{
			// A new filler carries Common and the fetched non-script components, then the fetched
			// scripts, then the field's own type if that is not already present.
			go = Filler(name, comps.Where(c => !scriptTypes.ContainsKey(c.Name)));
			foreach (Type c in comps.Where(c => scriptTypes.ContainsKey(c.Name)))
			{
				AddScript(go, c);
			}
			if (scriptTypes.ContainsKey(type.Name))
			{
				AddScript(go, type);
			}
			else if (typeof(Component).IsAssignableFrom(type) && !go.Components.Any(type.IsInstanceOfType))
			{
				go.AddComponent(type);
			}
		}
		else if (typeof(Object).IsAssignableFrom(type) && !type.IsAbstract)
		{
			// Any other non-abstract UnityEngine.Object type is created bare and named after the
			// field.
			Object asset = (Object)Activator.CreateInstance(type);
			asset.name = name;
			return asset;
		}
		else
		{
			// Plain classes, interfaces and abstract types leave the field null.
			return null;
		}
		if (type == typeof(GameObject))
		{
			return go;
		}
		// The first component assignable to the field's type, so a field typed as a base class
		// receives a matching subclass instance.
		return go.Components.First(type.IsInstanceOfType);
	}

	/// <summary>
	/// Disjoint sets of string keys; any key passed to Find starts as its own set.
	/// </summary>
	private class UnionFind
	{
		private readonly Dictionary<string, string> up = new Dictionary<string, string>();

		public string Find(string x)
		{
			if (!up.TryGetValue(x, out string p))
			{
				up[x] = x;
				return x;
			}
			// Path compression: each key on the way is pointed straight at the root.
			return p == x ? x : up[x] = Find(p);
		}

		public void Union(string a, string b)
		{
			string ra = Find(a), rb = Find(b);
			if (ra != rb)
			{
				// The first argument's root stays the root: Union("tag:T", "Player") keeps "tag:T"
				// as root.
				up[rb] = ra;
			}
		}

		public IEnumerable<string> Members(string root)
		{
			// Scans every key with one Find each, returning them as a list.
			return up.Keys.Where(k => Find(k) == root).ToList();
		}
	}
}
