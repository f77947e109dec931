using System;
using System.IO;
using UnityEngine;

/// <summary>
/// The start: loads the saved PlayerPrefs, builds the scene, runs its first frame, then reads one
/// command a line from standard input (see README.md) until "quit" or the end of the input.
/// Options: --prefs FILE (default player.prefs in the working folder), --seed N (repeatable dice),
/// --log (show the scripts' print output).
/// </summary>
public static class Program
{
	public static int Main(string[] args)
	{
		string prefs = "player.prefs";
		Host host = new Host(Console.Out);
		for (int i = 0; i < args.Length; i++)
		{
			switch (args[i])
			{
				case "--prefs":
					prefs = args[++i];
					break;
				case "--seed":
					UnityEngine.Random.InitState(int.Parse(args[++i]));
					break;
				case "--log":
					host.ShowLog = true;
					break;
				default:
					Console.Error.WriteLine("usage: play [--prefs FILE] [--seed N] [--log]");
					return 2;
			}
		}
		PlayerPrefs.Load(prefs);
		host.Load();
		host.Begin();
		Console.WriteLine("ready: " + GameObject.All.Count + " objects; type commands, or quit");
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			if (!host.Run(line))
			{
				return 0;
			}
		}
		return 0;
	}
}
