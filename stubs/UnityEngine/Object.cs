// Stand-in for Unity's UnityEngine.Object: a name, copies of game objects, and the engine's null for destroyed objects.
using System.Reflection;

namespace UnityEngine;

public class Object
{
	internal bool destroyed;

	public virtual string name { get; set; }

	// A copy of a game object with its children and components, named "<name>(Clone)"; its scripts wake at once.
	public static Object Instantiate(Object original)
	{
		GameObject copy = Copy((GameObject)original, null);
		copy.name += "(Clone)";
		copy.Wake();
		return copy;
	}

	static GameObject Copy(GameObject original, Transform parent)
	{
		GameObject copy = new GameObject(original.name);
		copy.active = original.active;
		copy.transform.parent = parent;
		copy.transform.localPosition = original.transform.localPosition;
		copy.transform.localRotation = original.transform.localRotation;
		copy.transform.localScale = original.transform.localScale;
		foreach (Component component in original.components)
			if (!(component is Transform))
				copy.Add((Component)component.MemberwiseClone());
		foreach (Transform child in original.transform.children)
			Copy(child.gameObject, copy.transform);
		return copy;
	}

	// Calls a script's message method, such as Awake or Update, when the script has one.
	internal void Call(string method, object value = null)
	{
		MethodInfo info = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if (info != null)
			info.Invoke(this, info.GetParameters().Length == 0 ? null : new[] { value });
	}

	public static bool operator ==(Object a, Object b)
	{
		return Dead(a) ? Dead(b) : !Dead(b) && ReferenceEquals(a, b);
	}

	public static bool operator !=(Object a, Object b)
	{
		return !(a == b);
	}

	static bool Dead(Object o)
	{
		return ReferenceEquals(o, null) || o.destroyed;
	}
}
