using UnityEngine;

/// <summary>
/// A cell of consumableGrid: shows how many of its consumable the player has.
/// </summary>
public class ConsumableCellData : MonoBehaviour {

	public int id;
	public UILabel countLabel;

	public void Refresh()
	{
		countLabel.text = ""+GameProfile.SharedInstance.Player.GetConsumableCount(id);
	}
}
