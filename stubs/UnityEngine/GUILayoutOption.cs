// Stand-in for Unity's GUILayoutOption.
namespace UnityEngine;

public class GUILayoutOption
{
}
