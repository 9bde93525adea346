// Stand-in for NGUI's UILabel: draws nothing; it keeps its text.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = "";
}
