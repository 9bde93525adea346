using UnityEngine;

public class UICharacterList : MonoBehaviour {

	/// <summary>
	/// Coin price of each character, by the number of its cell (Grid/cellN).
	/// </summary>
	public int[] prices;

	/// <summary>
	/// Buys the character of the cell that holds the button; short of coins, nothing changes.
	/// </summary>
	public void CellBuyButtonPressed(GameObject button)
	{
		Transform cell = button.transform;
		while(cell.parent.name != "Grid")
		{
			cell = cell.parent;
		}
		int price = prices[int.Parse(cell.name.Substring(4))];
		PlayerStats player = GameProfile.SharedInstance.Player;
		if(player.coinCount >= price)
		{
			player.coinCount -= price;
			NGUITools.SetActive(button, false);
			UIManagerOz.SharedInstance.PaperVC.UpdateCurrency();
		}
	}
}
