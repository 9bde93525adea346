/*
 * Handles three purchasable bundles and the panels that show them. Each buy method asks the Pay
 * component on the JiFei object to place order 1, 2 or 3. The matching _PaySucceed method adds
 * coins, special currency and consumables to the shared player and updates the currency display.
 * Bundles 1 and 3 are granted once each, tracked by the libao2 and libao1 PlayerPrefs keys, which
 * the Close methods also read.
 */
using UnityEngine;
using System.Linq;
public class GiftControl : MonoBehaviour
{
    public GameObject Ti_Renwu;
    public GameObject Git_Renwu;
    public GameObject Ti_Daoju;
    public GameObject Git_Daoju;
    public GameObject Ti_Jinbi;
    public GameObject Git_Jinbi;
    public GameObject Fuhuo_Jinbi;
    private static bool isxinshou = false;
    public static bool isTuhao = false;
  	/// <summary>
  	/// Both statics load their keys once, when the class initialises; the PaySucceed methods
  	/// re-read the key before checking, so this first value never decides a grant.
  	/// </summary>
  	public static int mAge = PlayerPrefs.GetInt("libao1");
	public static int mAge1 = PlayerPrefs.GetInt("libao2");
    void Update()
    {
        
    }
  
   
    /// <summary>
    /// 道具
    /// </summary>
    public void xinshou1()
    {
        // Only places the order; the rewards come from xinshou1_PaySucceed, which this method does
        // not call.
        GameObject.Find("JiFei").GetComponent<Pay>().Order("1");
    }
    public void xinshou1_PaySucceed()
    {
        // Example: on first success libao2 is 0, so 5000 coins, 8 special currency and 2 of
        // consumable 1 are granted and the key becomes 1; a later call reads 1 and grants nothing.
        mAge1 = PlayerPrefs.GetInt("libao2");
        if (mAge1 == 0)
        {
            GameProfile.SharedInstance.Player.coinCount += 5000;
            GameProfile.SharedInstance.Player.specialCurrencyCount += 8;
            PlayerStats player = GameProfile.SharedInstance.Player;
            player.EarnConsumable(1, 2);
            UIManagerOz.SharedInstance.PaperVC.UpdateCurrency();
            isxinshou = true;
            PlayerPrefs.SetInt("libao2", 1);
        }

    }
    /// <summary>
    /// 金币
    /// </summary>
    public void chaozhi2()
    {
        GameObject.Find("JiFei").GetComponent<Pay>().Order("2");
    }
    public void chaozhi2_PaySucceed()
    {
        // No saved key guards this bundle, so each call grants again.
        PlayerStats player = GameProfile.SharedInstance.Player;
        player.EarnConsumable(2, 2);
        player.EarnConsumable(1, 2);
        GameProfile.SharedInstance.Player.coinCount += 15000;
        GameProfile.SharedInstance.Player.specialCurrencyCount += 10;
        UIManagerOz.SharedInstance.PaperVC.UpdateCurrency();
        // Child indexes 1 and 2 are refreshed after the grants so they show the new values; the
        // grid needs at least three children.
        Transform trans1 = GameObject.Find("consumableGrid").transform.GetChild(1);
        Transform trans2 = GameObject.Find("consumableGrid").transform.GetChild(2);
        ConsumableCellData cellData1 = trans1.GetComponent<ConsumableCellData>();
        ConsumableCellData cellData2 = trans2.GetComponent<ConsumableCellData>();
        cellData1.Refresh();
        cellData2.Refresh();

    }
    /// <summary>
    /// 任务
    /// </summary>
    public void tuhao3()
    {
        GameObject.Find("JiFei").GetComponent<Pay>().Order("3");
    }
    public void tuhao3_PaySucceed()
    {
        mAge = PlayerPrefs.GetInt("libao1");
        // Same one-time rule as bundle 1, but on libao1.
        if (mAge == 0)
        {
            PlayerStats player = GameProfile.SharedInstance.Player;
            player.EarnConsumable(2, 10);
            player.EarnConsumable(1, 10);
            GameProfile.SharedInstance.Player.specialCurrencyCount += 200;
            GameObject canvas = GameObject.Find("CharacterPanel");
            // Coins are added before the three CellBuyButtonPressed calls, so those calls see the
            // raised balance. A missing child anywhere in these paths makes FindChild return null
            // and the chain throws.
            GameProfile.SharedInstance.Player.coinCount += 250000;
            canvas.GetComponent<UICharacterList>().CellBuyButtonPressed(canvas.transform.FindChild("Grid").FindChild("cell1").FindChild("CellContents").FindChild("GraphicsAnchor").FindChild("ImageButtonBuy").gameObject);
            canvas.GetComponent<UICharacterList>().CellBuyButtonPressed(canvas.transform.FindChild("Grid").FindChild("cell2").FindChild("CellContents").FindChild("GraphicsAnchor").FindChild("ImageButtonBuy").gameObject);
            canvas.GetComponent<UICharacterList>().CellBuyButtonPressed(canvas.transform.FindChild("Grid").FindChild("cell3").FindChild("CellContents").FindChild("GraphicsAnchor").FindChild("ImageButtonBuy").gameObject);
            UIManagerOz.SharedInstance.PaperVC.UpdateCurrency();
            isTuhao = true;
            PlayerPrefs.SetInt("libao1", 1);
        }
        else
        {
            return;
        }
    }
    /// <summary>
    /// 全部关闭按钮的控制UI
    /// </summary>
    public void UiYesNo(bool Jin, bool Dao, bool Ren, bool ti_Jin, bool ti_Dao, bool ti_Ren)
    {        
        NGUITools.SetActive(Git_Jinbi, Jin);
        NGUITools.SetActive(Ti_Jinbi, ti_Jin);
        NGUITools.SetActive(Git_Daoju, Dao);
        NGUITools.SetActive(Ti_Daoju, ti_Dao);
        NGUITools.SetActive(Git_Renwu, Ren);
        NGUITools.SetActive(Ti_Renwu, ti_Ren);       

    }
    /// <summary>
    /// 道具
    /// </summary>
    public void CloseGift()
    {
        // Once bundle 1 is bought, closing hides everything; otherwise Git_Daoju stays shown.
        if (PlayerPrefs.GetInt("libao2") == 1)
        {
            UiYesNo(false, false, false, false, false, false);
        }
        else
        {
            UiYesNo(false, true, false, false, false, false);
        }
    }

    public void OpeneGift()
    {
        UiYesNo(false, true, false, false, true, false);
    }
    /// <summary>
    /// 金币
    /// </summary>
    public void CloseGift_Jinbi()
    {
        // No bought check here, so Git_Jinbi always stays shown.
        UiYesNo(true, false, false, false, false, false);
    }

    public void OpeneGift_Jinbi()
    {
        UiYesNo(true, false, false, true, false, false);
    }
    /// <summary>
    /// 任务
    /// </summary>
    public void CloseGift_Renwu()
    {

        // Same rule as CloseGift, keyed on libao1 and keeping Git_Renwu.
        if (PlayerPrefs.GetInt("libao1") == 1)
        {
        	UiYesNo(false, false, false, false, false, false);
        }
        else
        {
        	UiYesNo(false, false, true, false, false, false);
        }	
    }

    public void OpeneGift_Renwu()
    {
        UiYesNo(false, false, true, false, false, true);
    }

    public void FuhuoNO()
    {
        // UiYesNo never touches Fuhuo_Jinbi, so it is hidden here on its own.
        NGUITools.SetActive(Fuhuo_Jinbi, false);
    }
}
