// Stand-in for Unity's Quaternion: it keeps the rotation as the Euler angles it was given.
namespace UnityEngine;

public struct Quaternion
{
	public Vector3 eulerAngles;
}
