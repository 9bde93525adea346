// Stand-in for NGUI's UISprite: draws nothing; it is shown while enabled.
using UnityEngine;

public class UISprite : MonoBehaviour
{
}
