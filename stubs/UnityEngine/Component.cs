// Stand-in for Unity's Component: a part of a game object; a script wakes once its object is active.
namespace UnityEngine;

public class Component : Object
{
	public GameObject gameObject;
	internal bool awake, started;

	public override string name
	{
		get { return gameObject.name; }
		set { gameObject.name = value; }
	}

	public Transform transform
	{
		get { return gameObject.transform; }
	}

	public Animation animation
	{
		get { return gameObject.animation; }
	}

	public T GetComponent<T>() where T : Component
	{
		return gameObject.GetComponent<T>();
	}

	internal void Wake()
	{
		if (!awake && gameObject.activeInHierarchy)
		{
			awake = true;
			Call("Awake");
		}
	}
}
