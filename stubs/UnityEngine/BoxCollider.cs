// Stand-in for Unity's BoxCollider: no physics; it keeps its centre.
namespace UnityEngine;

public class BoxCollider : Component
{
	public Vector3 center;
}
