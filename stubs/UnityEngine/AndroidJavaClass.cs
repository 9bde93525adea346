// Stand-in for Unity's AndroidJavaClass: the only Java static that the game reads on the device is the billing SDK's pay wrapper.
namespace UnityEngine;

public class AndroidJavaClass : AndroidJavaObject
{
	static readonly PayWrapper payWrapper = new PayWrapper();

	public AndroidJavaClass(string className)
	{
	}

	public FieldType GetStatic<FieldType>(string fieldName)
	{
		return fieldName == "payWrapper" ? (FieldType)(object)payWrapper : default(FieldType);
	}
}
