// Stand-in for the Unity engine's player loop: it runs the scripts' frames as Unity does, and starts the game afresh.
using System.Linq;

namespace UnityEngine;

public static class Engine
{
	static float lastFrame;

	// Destroys every game object and forgets the saved preferences, as on a new device.
	public static void Reset()
	{
		foreach (GameObject go in GameObject.scene)
		{
			go.destroyed = true;
			foreach (Component component in go.components)
				component.destroyed = true;
		}
		GameObject.scene.Clear();
		PlayerPrefs.ints.Clear();
	}

	// One frame: Awake and Start where due, then Update, LateUpdate and OnGUI; click is the text of the GUI button clicked in it.
	public static void Frame(string click = null)
	{
		float now = Time.realtimeSinceStartup;
		Time.deltaTime = now - lastFrame;
		lastFrame = now;
		GUILayout.click = click;
		Behaviour[] behaviours = GameObject.scene.SelectMany(go => go.components).OfType<Behaviour>().ToArray();
		foreach (Behaviour behaviour in behaviours)
			behaviour.Wake();
		foreach (Behaviour behaviour in behaviours)
			if (Runs(behaviour) && !behaviour.started)
			{
				behaviour.started = true;
				behaviour.Call("Start");
			}
		foreach (string method in new[] { "Update", "LateUpdate", "OnGUI" })
			foreach (Behaviour behaviour in behaviours)
				if (Runs(behaviour) && behaviour.started)
					behaviour.Call(method);
		GUILayout.click = null;
	}

	static bool Runs(Behaviour behaviour)
	{
		return behaviour.enabled && !behaviour.destroyed && behaviour.gameObject.activeInHierarchy;
	}
}
