// Stand-in for NGUI's NGUITools: SetActive shows or hides a game object.
using UnityEngine;

public static class NGUITools
{
	public static void SetActive(GameObject go, bool state)
	{
		go.active = state;
	}
}
