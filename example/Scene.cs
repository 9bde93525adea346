// The start's scene, as the game's scene files would hold it: the objects that the scripts find, with their components,
// inspector fields and prefabs. Art is left out: objects only.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;

/// <summary>
/// Build has to run before Run or Show: both read objects it makes, and Run sends to objects it
/// finds by name, which fails on Find's null if they are missing or hidden.
/// </summary>
public static class Scene
{
	/// <summary>
	/// Lines in this list go by SendMessage to the object named li; the next list goes to TuiJian
	/// in the same way.
	/// </summary>
	static readonly string[] giftButtons = { "xinshou1", "chaozhi2", "tuhao3", "OpeneGift", "CloseGift", "OpeneGift_Jinbi", "CloseGift_Jinbi", "OpeneGift_Renwu", "CloseGift_Renwu", "FuhuoNO" };
	static readonly string[] customButtons = { "ShowCustom", "GetCustom" };
	/// <summary>
	/// These lines are not sent to any object: Run passes them to Engine.Frame as the click, so
	/// GUILayout.Button with that text is true in that one frame only.
	/// </summary>
	static readonly string[] guiButtons = { "Play", "Stop", "Rewind" };
	/// <summary>
	/// Top-level objects in creation order; Show walks only these, so a copy made by Instantiate is
	/// shown only if it is parented under one of them.
	/// </summary>
	static readonly List<GameObject> roots = new List<GameObject>();
	static GameObject characterList;

	/// <summary>
	/// The active flag is set before any component is added, so AddComponent on an object made
	/// inactive, or placed under one, calls no Awake; that waits for a frame in which the object is
	/// active in its hierarchy.
	/// </summary>
	static GameObject Make(string name, GameObject parent = null, bool active = true)
	{
		GameObject go = new GameObject(name);
		go.active = active;
		if (parent == null)
			roots.Add(go);
		else
			go.transform.parent = parent.transform;
		return go;
	}

	static UILabel Label(string name, GameObject parent, string text = "")
	{
		UILabel label = Make(name, parent).AddComponent<UILabel>();
		label.text = text;
		return label;
	}

	// Builds the scene anew for a player with 20000 coins, and runs its first frame.
	public static void Build()
	{
		// Reset empties the engine's object list and marks the old objects destroyed, so they no
		// longer run or turn up in Find; roots and the profile are cleared too, so each Build
		// starts from the same state.
		Engine.Reset();
		roots.Clear();
		GameProfile.SharedInstance = new GameProfile();
		GameProfile.SharedInstance.Player.coinCount = 20000;
		// Prefabs stays inactive: objects under it are never found, never shown, and their scripts
		// never wake; only their copies do.
		GameObject prefabs = Make("Prefabs", null, false);

		// JiFei is the name the billing stub sends PaySucceedCallBack to.
		Make("JiFei").AddComponent<Pay>();
		GiftControl gift = Make("li").AddComponent<GiftControl>();
		gift.Git_Daoju = Make("Git_Daoju", gift.gameObject);
		gift.Ti_Daoju = Make("Ti_Daoju", gift.gameObject, false);
		gift.Git_Jinbi = Make("Git_Jinbi", gift.gameObject);
		gift.Ti_Jinbi = Make("Ti_Jinbi", gift.gameObject, false);
		gift.Git_Renwu = Make("Git_Renwu", gift.gameObject);
		gift.Ti_Renwu = Make("Ti_Renwu", gift.gameObject, false);
		gift.Fuhuo_Jinbi = Make("Fuhuo_Jinbi", gift.gameObject);
		IAPWrapper iap = Make("IAPWrapper").AddComponent<IAPWrapper>();
		// Parallel arrays: the product at index i credits productCoins[i], so a late purchase of
		// 2207221 adds 30000 coins.
		iap.productIds = new[] { "2207221" };
		iap.productCoins = new[] { 30000 };

		UIManagerOz ui = Make("UIManagerOz").AddComponent<UIManagerOz>();
		ui.PaperVC = Make("PaperVC", ui.gameObject).AddComponent<PaperViewController>();
		ui.PaperVC.coinLabel = Label("Coins", ui.PaperVC.gameObject);
		ui.PaperVC.gemLabel = Label("Gems", ui.PaperVC.gameObject);
		ui.PaperVC.UpdateCurrency();
		GameObject grid = Make("consumableGrid");
		for (int i = 0; i < 3; i++)
		{
			ConsumableCellData cell = Make("cell" + i, grid).AddComponent<ConsumableCellData>();
			cell.id = i;
			cell.countLabel = Label("Count", cell.gameObject, "0");
		}
		UICharacterList characters = Make("CharacterPanel").AddComponent<UICharacterList>();
		// Indexed by the N of Grid/cellN; the cells made below are 1 to 3, so index 0 is never
		// bought. With 20000 coins, cell3 leaves 0, and then cell1's 8000 is refused.
		characters.prices = new[] { 0, 8000, 12000, 20000 };
		GameObject characterGrid = Make("Grid", characters.gameObject);
		for (int i = 1; i < 4; i++)
			Make("ImageButtonBuy", Make("GraphicsAnchor", Make("CellContents", Make("cell" + i, characterGrid))));
		TuiJian tuiJian = Make("TuiJian").AddComponent<TuiJian>();
		tuiJian.Custom = Enumerable.Range(0, 9).Select(i => Make("Custom" + i, tuiJian.gameObject, false)).ToArray();

		Qianghua upgrade = Make("Qianghua").AddComponent<Qianghua>();
		GameObject panel = upgrade.gameObject;
		upgrade.cell = Make("ArtifactCell", panel).AddComponent<ArtifactCellData>();
		upgrade.cell.key = "Magnet_";
		upgrade.cell._data = new ArtifactData { _cost_lv2 = 1000, _cost_lv3 = 2000, _cost_lv4 = 4000, _cost_lv5 = 8000 };
		upgrade.jinbi = Label("Cost", panel);
		upgrade.tishi = Label("Description", panel);
		upgrade.tishi.gameObject.AddComponent<UILocalize>();
		upgrade.manji = Label("MaxLevel", panel, "MAX");
		upgrade.manji.enabled = false;
		upgrade.tubiao = Enumerable.Range(0, 5).Select(i => Make("Level" + i, panel).AddComponent<UISprite>()).ToArray();
		foreach (UISprite icon in upgrade.tubiao)
			icon.enabled = false;
		upgrade.yincang = new[] { Make("UpgradeButton", panel) };

		JiaoseIsYes select = Make("JiaoseIsYes").AddComponent<JiaoseIsYes>();
		select.Jiaose = Enumerable.Range(0, 4).Select(i => Make("Jiaose" + i, select.gameObject, i == 0)).ToArray();
		characterList = Make("CharacterList", select.gameObject);
		GameObject[] models = new[] { "oz_prefabv02", "oz_prefab_magician", "oz_prefab_tophat", "china_girl_prefab" }.Select(name => Make(name, prefabs)).ToArray();
		JiaosePanduan showcase = Make("JiaosePanduan").AddComponent<JiaosePanduan>();
		showcase.gg = models;
		for (int i = 0; i < 4; i++)
		{
			Make("cell" + i, showcase.gameObject);
			models[i].AddComponent<OzModelRefs>();
		}

		GameObject balloon = Make("BalloonPrefab", prefabs);
		Make("kite01_ez", balloon).AddComponent<Animation>();
		Make("Kite02_ez", balloon).AddComponent<Animation>();
		// Player starts inactive so that GamePlayer's Awake, which instantiates characterPrefab
		// and balloonPrefab, waits until both are set; setting active below wakes nothing, the
		// frame at the end does.
		GameObject player = Make("Player", null, false);
		GamePlayer gamePlayer = player.AddComponent<GamePlayer>();
		gamePlayer.characterPrefab = models[0];
		gamePlayer.balloonPrefab = balloon;
		gamePlayer.Yi = Make("Yi", player);
		player.active = true;
		Make("MainCamera", Make("MainCamera", Make("CameraAnim"))).AddComponent<Camera>();
		QiQiu qiqiu = Make("QiQiu").AddComponent<QiQiu>();
		qiqiu.Qiqiu = new[] { Make("Qiqiu0", qiqiu.gameObject), Make("Qiqiu1", qiqiu.gameObject) };
		qiqiu.ozmodelrefs1 = Make("BalloonModel", qiqiu.gameObject).AddComponent<OzModelRefs>();

		GameObject animTest = Make("AnimTest");
		animTest.AddComponent<Animation>();
		animTest.AddComponent<AnimTest>().animString = "Run";
		GameObject giftbug = Make("Giftbug");
		// The centre starts at (1, 2, 3); the scene test expects (1, 2, -500) once the first frame
		// has run.
		giftbug.AddComponent<BoxCollider>().center = new Vector3(1, 2, 3);
		giftbug.AddComponent<Giftbug>();
		Make("Person", Make("PersonParent")).AddComponent<PersonBug>();
		Engine.Frame();
	}

	// One line of input: a button of GiftControl or TuiJian, one of AnimTest's GUI buttons, or "drag X" to the
	// character list. Runs a frame and shows the scene; an unknown line changes nothing.
	public static string Run(string line)
	{
		string click = null;
		float x;
		if (giftButtons.Contains(line))
			GameObject.Find("li").SendMessage(line);
		else if (customButtons.Contains(line))
			GameObject.Find("TuiJian").SendMessage(line);
		else if (guiButtons.Contains(line))
			click = line;
		else if (line.StartsWith("drag ") && float.TryParse(line.Substring(5), out x))
		{
			characterList.transform.localPosition = new Vector3(x, 0, 0);
			JiaoseIsYes.Isyes.JiaoseWeizhi(characterList);
		}
		else
			return "unknown: " + line + "\n";
		Engine.Frame(click);
		return Show();
	}

	// The active objects, with their label texts and switched-off widgets, then the player's coins, gems and consumables.
	public static string Show()
	{
		StringBuilder text = new StringBuilder();
		foreach (GameObject root in roots)
			Show(root.transform, "", text);
		PlayerStats player = GameProfile.SharedInstance.Player;
		text.Append("coins " + player.coinCount + ", gems " + player.specialCurrencyCount + ", consumables");
		for (int id = 1; id < 10; id++)
			text.Append(" " + id + ":" + player.GetConsumableCount(id));
		return text.Append("\n").ToString();
	}

	static void Show(Transform transform, string indent, StringBuilder text)
	{
		// An inactive object hides its whole subtree, whatever its children's own flags.
		if (!transform.gameObject.active)
			return;
		UILabel label = transform.GetComponent<UILabel>();
		// A label takes the place of a sprite; either one, when disabled, adds " (off)", so the
		// line reads MaxLevel "MAX" (off) until the label is enabled.
		Behaviour widget = label != null ? label : transform.GetComponent<UISprite>();
		text.Append(indent + transform.name + (label != null ? " \"" + label.text + "\"" : "") + (widget != null && !widget.enabled ? " (off)" : "") + "\n");
		for (int i = 0; i < transform.childCount; i++)
			Show(transform.GetChild(i), indent + "  ", text);
	}
}
