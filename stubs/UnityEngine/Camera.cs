// Stand-in for Unity's Camera: draws nothing; it keeps the layers it would draw.
namespace UnityEngine;

public class Camera : Behaviour
{
	public int cullingMask = -1;
}
