// Stand-in for Unity's GUILayout: lays out and draws nothing; Button is true in the frame whose click names its text.
namespace UnityEngine;

public static class GUILayout
{
	internal static string click;

	public static void BeginVertical(params GUILayoutOption[] options)
	{
	}

	public static GUILayoutOption Width(float width)
	{
		return new GUILayoutOption();
	}

	public static bool Button(string text)
	{
		return text == click;
	}

	public static void EndVertical()
	{
	}
}
