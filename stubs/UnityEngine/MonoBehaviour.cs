// Stand-in for Unity's MonoBehaviour: the base of the scripts, whose Awake, Start, Update, LateUpdate and OnGUI Engine.Frame calls.
namespace UnityEngine;

public class MonoBehaviour : Behaviour
{
}
