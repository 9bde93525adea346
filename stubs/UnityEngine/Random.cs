// Stand-in for Unity's Random.
namespace UnityEngine;

public static class Random
{
	static readonly System.Random generator = new System.Random();

	// An int from min up to, but not including, max.
	public static int Range(int min, int max)
	{
		return generator.Next(min, max);
	}
}
