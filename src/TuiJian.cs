/*
 * Offers one random item out of nine and sells it. ShowCustom picks an index and activates that
 * Custom entry, then GetCustom uses the same stored index to charge coins and grant the matching
 * consumable. When the player lacks the coins, it instead places an order through the Pay
 * component on the scene object named JiFei.
 */
using UnityEngine;

public class TuiJian : MonoBehaviour {

	public GameObject[] Custom;
	public int i;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void ShowCustom()
	{
		// Unity's integer Random.Range excludes the upper bound, so i is 0 to 8, which matches the
		// nine Custom entries and the switch cases.
		i = Random.Range(0, 9);
		Custom[i].active = true;
	}

	/// <summary>
	/// Depends on i set by ShowCustom or the inspector; a value outside 0 to 8 matches no case, so
	/// nothing happens.
	/// </summary>
	public void GetCustom()
	{
		PlayerStats player = GameProfile.SharedInstance.Player;

		// Case n costs a fixed coin amount and grants one of consumable n+1; for example, i = 4
		// with 600 coins leaves 100 coins and grants one of consumable 5.
		switch(i)
		{
		case 0:
			if(GameProfile.SharedInstance.Player.coinCount >= 2500)
			{
				GameProfile.SharedInstance.Player.coinCount -= 2500;
				player.EarnConsumable(1, 1);
			}else{
			GameObject.Find("JiFei").GetComponent<Pay>().Order("2207221");}
			break;

		case 1:
			if(GameProfile.SharedInstance.Player.coinCount >= 5000)
			{
				GameProfile.SharedInstance.Player.coinCount -= 5000;
				player.EarnConsumable(2, 1);
			}else{
			GameObject.Find("JiFei").GetComponent<Pay>().Order("2207221");}
			break;

		case 2:
			if(GameProfile.SharedInstance.Player.coinCount >= 1500)
			{
				GameProfile.SharedInstance.Player.coinCount -= 1500;
				player.EarnConsumable(3, 1);
			}else{
			GameObject.Find("JiFei").GetComponent<Pay>().Order("2207221");}
			break;

		case 3:
			if(GameProfile.SharedInstance.Player.coinCount >= 7500)
			{
				GameProfile.SharedInstance.Player.coinCount -= 7500;
				player.EarnConsumable(4, 1);
			}else{
			GameObject.Find("JiFei").GetComponent<Pay>().Order("2207221");}
			break;
			
		case 4:
			if(GameProfile.SharedInstance.Player.coinCount >= 500)
			{
				GameProfile.SharedInstance.Player.coinCount -= 500;
				player.EarnConsumable(5, 1);
			}else{
			GameObject.Find("JiFei").GetComponent<Pay>().Order("2207221");}
			break;
		
		case 5:
			if(GameProfile.SharedInstance.Player.coinCount >= 7500)
			{
				GameProfile.SharedInstance.Player.coinCount -= 7500;
				player.EarnConsumable(6, 1);
			}else{
			GameObject.Find("JiFei").GetComponent<Pay>().Order("2207221");}
			break;
		
		case 6:
			if(GameProfile.SharedInstance.Player.coinCount >= 7500)
			{
				GameProfile.SharedInstance.Player.coinCount -= 7500;
				player.EarnConsumable(7, 1);
			}else{
			GameObject.Find("JiFei").GetComponent<Pay>().Order("2207221");}
			break;
		
		case 7:
			if(GameProfile.SharedInstance.Player.coinCount >= 7500)
			{
				GameProfile.SharedInstance.Player.coinCount -= 7500;
				player.EarnConsumable(8, 1);
			}else{
			GameObject.Find("JiFei").GetComponent<Pay>().Order("2207221");}
			break;

		case 8:
			if(GameProfile.SharedInstance.Player.coinCount >= 7500)
			{
				GameProfile.SharedInstance.Player.coinCount -= 7500;
				player.EarnConsumable(9, 1);
			}else{
			GameObject.Find("JiFei").GetComponent<Pay>().Order("2207221");}
			break;

		}
	}
}
