using UnityEngine;

public class IAPWrapper : MonoBehaviour {

	public string[] productIds;
	public int[] productCoins;

	/// <summary>
	/// Credits a purchase that billing confirms late; an id not in productIds changes nothing.
	/// </summary>
	public void latePurchaseSuccesful(string productId)
	{
		int i = System.Array.IndexOf(productIds, productId);
		if(i >= 0)
		{
			GameProfile.SharedInstance.Player.coinCount += productCoins[i];
			UIManagerOz.SharedInstance.PaperVC.UpdateCurrency();
		}
	}
}
