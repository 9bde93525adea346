// Stand-in for Unity's LayerMask: Unity's built-in layers, then the project's own layer "Dude" at 8, as its tag manager sets it.
namespace UnityEngine;

public struct LayerMask
{
	static readonly string[] layers = { "Default", "TransparentFX", "Ignore Raycast", null, "Water", null, null, null, "Dude" };

	public static int NameToLayer(string layerName)
	{
		return System.Array.IndexOf(layers, layerName);
	}
}
