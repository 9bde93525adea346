// Stand-in for Unity's GameObject: the scene is every game object made since the last Engine.Reset.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class GameObject : Object
{
	internal static List<GameObject> scene = new List<GameObject>();
	internal List<Component> components = new List<Component>();
	public Transform transform;
	public bool active = true;

	public GameObject(string name)
	{
		this.name = name;
		transform = Add(new Transform());
		scene.Add(this);
	}

	internal bool activeInHierarchy
	{
		get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
	}

	public Animation animation
	{
		get { return GetComponent<Animation>(); }
	}

	// An active object by name, or by its path: "/a/b/c" from the root, "b/c" from any object.
	public static GameObject Find(string name)
	{
		return scene.FirstOrDefault(go => go.activeInHierarchy && (name.StartsWith("/") ? go.Path() == name : go.Path().EndsWith("/" + name)));
	}

	string Path()
	{
		return (transform.parent == null ? "" : transform.parent.gameObject.Path()) + "/" + name;
	}

	public void SetActiveRecursively(bool state)
	{
		active = state;
		foreach (Transform child in transform.children)
			child.gameObject.SetActiveRecursively(state);
	}

	/// <summary>
	/// Only Awake runs here; Unity would also call OnEnable.
	/// </summary>
	public T AddComponent<T>() where T : Component, new()
	{
		T component = Add(new T());
		component.Wake();
		return component;
	}

	internal T Add<T>(T component) where T : Component
	{
		component.gameObject = this;
		components.Add(component);
		return component;
	}

	internal void Wake()
	{
		foreach (Component component in components)
			component.Wake();
		foreach (Transform child in transform.children)
			child.gameObject.Wake();
	}

	public T GetComponent<T>() where T : Component
	{
		return components.OfType<T>().FirstOrDefault();
	}

	/// <summary>
	/// A message no component takes is ignored here; Unity, by default, logs an error.
	/// </summary>
	public void SendMessage(string methodName, object value = null)
	{
		foreach (Component component in components.ToArray())
			component.Call(methodName, value);
	}
}
