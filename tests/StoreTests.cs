/*
 * Tests for a store scene's gift packs, billing, recommended item and character list. The
 * constructor clears PayWrapper.paid, rebuilds the scene with Scene.Build and keeps the shared
 * profile's player, so each test starts at 20000 coins. Tests press buttons by name through
 * Scene.Run or SendMessage, then check which popups are active, the player's counts and the
 * labels. Tests run one at a time because they share static PayWrapper fields and
 * GameProfile.SharedInstance.
 */
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Gift packs, billing, the recommended item and the character list, clicked in the start's scene.
public class StoreTests
{
	readonly PlayerStats player;

	public StoreTests()
	{
		// Reset before Build, so purchases start unpaid; paid tests set it after construction.
		PayWrapper.paid = false;
		Scene.Build();
		player = GameProfile.SharedInstance.Player;
	}

	static bool Shown(string name)
	{
		// GameObject.Find returns only active objects, so this is false for both hidden and absent
		// ones.
		return GameObject.Find(name) != null;
	}

	static string Text(string path)
	{
		// Throws if the path is missing or inactive, since Find then returns null.
		return GameObject.Find(path).GetComponent<UILabel>().text;
	}

	[Fact]
	public void GiftButtonsOpenAndClosePopups()
	{
		Scene.Run("OpeneGift");
		Assert.True(Shown("Ti_Daoju") && Shown("Git_Daoju") && !Shown("Git_Jinbi"));
		Scene.Run("CloseGift");
		Assert.True(!Shown("Ti_Daoju") && Shown("Git_Daoju"));
		Scene.Run("OpeneGift_Jinbi");
		Assert.True(Shown("Ti_Jinbi") && Shown("Git_Jinbi") && !Shown("Git_Daoju"));
		Scene.Run("CloseGift_Jinbi");
		Assert.True(!Shown("Ti_Jinbi") && Shown("Git_Jinbi"));
		Scene.Run("OpeneGift_Renwu");
		Assert.True(Shown("Ti_Renwu") && Shown("Git_Renwu") && !Shown("Git_Jinbi"));
		Scene.Run("CloseGift_Renwu");
		Assert.True(!Shown("Ti_Renwu") && Shown("Git_Renwu"));
		Scene.Run("FuhuoNO");
		Assert.False(Shown("Fuhuo_Jinbi"));
	}

	[Fact]
	public void BillingStartsWithTheScene()
	{
		PayWrapper.started = false;
		Scene.Build();
		Assert.True(PayWrapper.started);
	}

	[Fact]
	public void UnpaidPacksAreOrderedAndGrantNothing()
	{
		string[] packs = { "xinshou1", "chaozhi2", "tuhao3" };
		for (int i = 0; i < 3; i++)
		{
			Scene.Run(packs[i]);
			// Orders are numbered 1 to 3 in pack order, e.g. "tuhao3" at i = 2 gives "3".
			Assert.Equal("" + (i + 1), PayWrapper.lastOrder);
		}
		Assert.Equal(20000, player.coinCount);
		Assert.Equal(0, player.specialCurrencyCount + player.GetConsumableCount(1) + player.GetConsumableCount(2));
		Assert.True(Shown("CharacterPanel/Grid/cell1/CellContents/GraphicsAnchor/ImageButtonBuy"));
	}

	[Fact]
	public void PaidItemsPackIsGrantedOnce()
	{
		PayWrapper.paid = true;
		Scene.Run("xinshou1");
		Scene.Run("xinshou1");
		// The second run adds nothing: 20000 + 5000 = 25000.
		Assert.Equal(25000, player.coinCount);
		Assert.Equal(8, player.specialCurrencyCount);
		Assert.Equal(2, player.GetConsumableCount(1));
		Assert.Equal("25000", Text("Coins"));
		Scene.Run("CloseGift");
		Assert.False(Shown("Git_Daoju"));
	}

	[Fact]
	public void PaidCoinsPackIsGrantedEachTime()
	{
		PayWrapper.paid = true;
		Scene.Run("chaozhi2");
		Scene.Run("chaozhi2");
		// Both runs count: 20000 + 2 × 15000 = 50000, with gems and each consumable doubled to 20
		// and 4.
		Assert.Equal(50000, player.coinCount);
		Assert.Equal("20", Text("Gems"));
		Assert.Equal("4", Text("consumableGrid/cell1/Count"));
		Assert.Equal("4", Text("consumableGrid/cell2/Count"));
	}

	[Fact]
	public void PaidTycoonPackIsGrantedOnceAndBuysCharacters()
	{
		PayWrapper.paid = true;
		Scene.Run("tuhao3");
		Scene.Run("tuhao3");
		// 250000 is granted once, then the three characters are bought for 8000, 12000 and 20000,
		// leaving 230000.
		Assert.Equal(20000 + 250000 - 8000 - 12000 - 20000, player.coinCount);
		Assert.Equal(200, player.specialCurrencyCount);
		Assert.Equal(10, player.GetConsumableCount(2));
		Assert.False(Shown("ImageButtonBuy"));
		Scene.Run("CloseGift_Renwu");
		Assert.False(Shown("Git_Renwu"));
	}

	[Fact]
	public void OtherPaidIdsGoToIAPWrapper()
	{
		// This id adds 30000 coins (20000 to 50000), while id "4" changes nothing.
		GameObject.Find("JiFei").SendMessage("PaySucceedCallBack", "2207221");
		Assert.Equal(50000, player.coinCount);
		Assert.Equal("50000", Text("Coins"));
		GameObject.Find("JiFei").SendMessage("PaySucceedCallBack", "4");
		Assert.Equal(50000, player.coinCount);
	}

	[Fact]
	public void CharacterShortOfCoinsIsNotBought()
	{
		// One coin below the first character's 8000 price.
		player.coinCount = 7999;
		GameObject button = GameObject.Find("CharacterPanel/Grid/cell1/CellContents/GraphicsAnchor/ImageButtonBuy");
		GameObject.Find("CharacterPanel").GetComponent<UICharacterList>().CellBuyButtonPressed(button);
		Assert.Equal(7999, player.coinCount);
		Assert.True(button.active);
	}

	[Fact]
	public void RecommendedItemIsShownAndBoughtForCoins()
	{
		// Indexed by the chosen slot i; that slot's item is consumable id i + 1.
		int[] prices = { 2500, 5000, 1500, 7500, 500, 7500, 7500, 7500, 7500 };
		Scene.Run("ShowCustom");
		int i = GameObject.Find("TuiJian").GetComponent<TuiJian>().i;
		for (int j = 0; j < 9; j++)
			Assert.Equal(i == j, Shown("Custom" + j));
		Scene.Run("GetCustom");
		Assert.Equal(20000 - prices[i], player.coinCount);
		Assert.Equal(1, player.GetConsumableCount(i + 1));
	}

	[Fact]
	public void RecommendedItemShortOfCoinsIsOrdered()
	{
		// Below the cheapest price of 500, so any pick is ordered instead of bought.
		player.coinCount = 499;
		Scene.Run("ShowCustom");
		Scene.Run("GetCustom");
		Assert.Equal("2207221", PayWrapper.lastOrder);
		Assert.Equal(499, player.coinCount);
		for (int id = 1; id < 10; id++)
			Assert.Equal(0, player.GetConsumableCount(id));
	}
}
