// Stand-in for Unity's ExecuteInEditMode attribute; there is no editor here.
namespace UnityEngine;

public sealed class ExecuteInEditMode : System.Attribute
{
}
