// Stand-in for Unity's Mathf.
namespace UnityEngine;

public static class Mathf
{
	// Where value lies between a and b, from 0 to 1.
	public static float InverseLerp(float a, float b, float value)
	{
		if (a == b)
			return 0;
		float t = (value - a) / (b - a);
		return t < 0 ? 0 : t > 1 ? 1 : t;
	}
}
