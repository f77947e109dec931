using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the game as play does, with the given saved values, and drives it.</summary>
public static class Play
{
	public static readonly StringWriter Output = new StringWriter();

	public static Host Start(params (string key, int value)[] prefs)
	{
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

	public static GameObject Obj(string name) => Host.Object(name);

	public static bool On(string name) => Host.Object(name).activeSelf;

	public static string Text(string name) => Host.Object(name).GetComponent<UILabel>().text;

	public static T Script<T>() where T : MonoBehaviour => (T)Host.Script(typeof(T).Name);
}
