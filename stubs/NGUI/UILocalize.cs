// Stand-in for NGUI's UILocalize: there are no language files, so the object's UILabel shows the key itself.
using UnityEngine;

public class UILocalize : MonoBehaviour
{
	public string key;

	public void SetKey(string key)
	{
		this.key = key;
		GetComponent<UILabel>().text = key;
	}
}
