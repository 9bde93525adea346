// Stand-in for Unity's AnimationState: whether a clip plays, and its time in seconds.
namespace UnityEngine;

public class AnimationState
{
	public bool enabled;
	public float time;
}
