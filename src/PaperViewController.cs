using UnityEngine;

/// <summary>
/// The store screen; shows the player's coins and gems.
/// </summary>
public class PaperViewController : MonoBehaviour {

	public UILabel coinLabel;
	public UILabel gemLabel;

	public void UpdateCurrency()
	{
		coinLabel.text = ""+GameProfile.SharedInstance.Player.coinCount;
		gemLabel.text = ""+GameProfile.SharedInstance.Player.specialCurrencyCount;
	}
}
