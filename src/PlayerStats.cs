/*
 * Coins, gems and a count per consumable id, with unknown ids counting as zero.
 */
using System.Collections.Generic;

public class PlayerStats {

	public int coinCount;
	public int specialCurrencyCount;
	private Dictionary<int, int> consumables = new Dictionary<int, int>();

	public void EarnConsumable(int id, int count)
	{
		consumables[id] = GetConsumableCount(id) + count;
	}

	public int GetConsumableCount(int id)
	{
		int count;
		// A missing id leaves count at 0.
		consumables.TryGetValue(id, out count);
		return count;
	}
}
