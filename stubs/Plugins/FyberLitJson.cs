// Stand-in for the Fyber plug-in's JSON namespace (FyberLitJson): the game imports it and calls none of
// its members, so one empty type makes the namespace exist.
namespace FyberLitJson
{
	public static class JsonMapper
	{
	}
}
