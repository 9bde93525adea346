// Stand-in for Unity's ScriptableObject: CreateInstance calls OnEnable, as Unity does when an asset loads.
namespace UnityEngine;

public class ScriptableObject : Object
{
	public static T CreateInstance<T>() where T : ScriptableObject, new()
	{
		T instance = new T();
		instance.Call("OnEnable");
		return instance;
	}
}
