using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game as play does, with the given saved values, and drives it.</summary>
public static class Play
{
	public static readonly StringWriter Output = new StringWriter();

	/// <summary>A new start of the program: the scripts' static values are back at their defaults.</summary>
	public static Host Start(params (string key, int value)[] prefs)
	{
		foreach (System.Type t in typeof(MainmenuScript).Assembly.GetTypes())
		{
			foreach (System.Reflection.FieldInfo f in t.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic))
			{
				if (!f.IsInitOnly && !f.IsLiteral && !t.IsGenericTypeDefinition)
				{
					f.SetValue(null, f.FieldType.IsValueType ? System.Activator.CreateInstance(f.FieldType) : null);
				}
			}
		}
		PlayerPrefs.DeleteAll();
		foreach ((string key, int value) in prefs)
		{
			PlayerPrefs.SetInt(key, value);
		}
		Random.InitState(1);
		Output.GetStringBuilder().Clear();
		Host host = new Host(Output);
		host.Load();
		host.Frames(1);
		return host;
	}

	/// <summary>
	/// From a new start: India against Pakistan, the toss called heads, won, the player's choice
	/// (HeadwinBat or HeadwinBowl) made, and the handshake's end handing over to the match.
	/// </summary>
	public static Host Match(string choice, params (string key, int value)[] prefs) => Match(Start(prefs), choice);

	/// <summary>The same, on a game already running.</summary>
	public static Host Match(Host host, string choice)
	{
		foreach (string command in new[] { "ray Country7 ACP", "ray Opponent12 OPTACP", "frames 1", "tap Select_team.Ok_Btn_Temporery", "frames 120",
			"tap TossScript.Head_Button", "frames 200", "tap TossScript." + choice, "frames 30", "tap SwitchToGame.Suicide", "frames 2" })
		{
			host.Run(command);
		}
		return host;
	}

	public static GameObject Obj(string name) => Host.Object(name);

	public static bool On(string name) => Host.Object(name).activeSelf;

	public static string Text(string name) => Host.Object(name).GetComponent<UILabel>().text;

	public static T Script<T>() where T : MonoBehaviour => (T)Host.Script(typeof(T).Name);
}
