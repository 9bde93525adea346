// Stand-in for Unity's AndroidJavaObject: a Java object on the device; a plain one answers no call.
namespace UnityEngine;

public class AndroidJavaObject : System.IDisposable
{
	public virtual void Call(string methodName, params object[] args)
	{
	}

	public void Dispose()
	{
	}
}
