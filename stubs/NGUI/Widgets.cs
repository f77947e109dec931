// Stand-in for the NGUI widget library: UILabel, UISprite, UIButton and NGUITools.RandomRange, the
// members the game's scripts call. Widgets keep their text and sprite name; nothing is drawn.
using UnityEngine;

public class UILabel : Behaviour
{
	public string text = "";
}

public class UISprite : Behaviour
{
	public string spriteName = "";
}

public class UIButton : Behaviour
{
}

public static class NGUITools
{
	/// <summary>A whole number from min to max, both included.</summary>
	public static int RandomRange(int min, int max)
	{
		if (min >= max)
		{
			return min;
		}
		return Random.Range(min, max + 1);
	}
}
