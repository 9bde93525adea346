/*
 * Shows exactly one Jiaose object at a time, chosen either by index or by a list's scroll
 * position; Awake publishes the instance through the static Isyes.
 */
using UnityEngine;

public class JiaoseIsYes : MonoBehaviour {
	
	public GameObject[] Jiaose;

	public static JiaoseIsYes Isyes;
	
	public void Awake () {
		Isyes = this;
	}

	void Start () {

	}
	void Update () {
	
	}


	
	public void JiaosePanduan(int i)
	{
		foreach(GameObject jiaose in Jiaose)
		{
			NGUITools.SetActive(jiaose, false);
		}
		NGUITools.SetActive(Jiaose[i], true);
	}

	public void JiaoseWeizhi(GameObject characterList)
	{
		// Only exact x matches count: 0, -700, -1400 and -2100 select entries 0 to 3, and any
		// other position leaves the current selection unchanged.
		if(characterList.transform.localPosition.x == 0)
		{
			this.JiaosePanduan(0);
		}
		
		if(characterList.transform.localPosition.x == -700)
		{
			this.JiaosePanduan(1);
		}
		
		if(characterList.transform.localPosition.x == -1400)
		{
			this.JiaosePanduan(2);
		}
		
		if(characterList.transform.localPosition.x == -2100)
		{
			this.JiaosePanduan(3);
		}
	}
}
