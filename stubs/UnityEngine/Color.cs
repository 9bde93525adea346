// Stand-in for Unity's Color.
namespace UnityEngine;

/// <summary>
/// Unlike Unity's Color, has no == operator or three-argument constructor.
/// </summary>
public struct Color
{
	public float r, g, b, a;

	public Color(float r, float g, float b, float a)
	{
		this.r = r;
		this.g = g;
		this.b = b;
		this.a = a;
	}

	public static Color white
	{
		get { return new Color(1, 1, 1, 1); }
	}

	public static Color black
	{
		get { return new Color(0, 0, 0, 1); }
	}

	public static Color Lerp(Color a, Color b, float t)
	{
		t = t < 0 ? 0 : t > 1 ? 1 : t;
		return new Color(a.r + (b.r - a.r) * t, a.g + (b.g - a.g) * t, a.b + (b.b - a.b) * t, a.a + (b.a - a.a) * t);
	}
}
