/*
 * xUnit makes a new instance for each test, so the constructor rebuilds the scene every time.
 * Tests act through Scene.Run, direct field changes and Engine.Frame, then read results back by
 * GameObject.Find, which returns only active objects, so a null result means hidden.
 */
using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;

// The upgrade panel, character select and showcase, balloon, animation test GUI and the two bug fixes, in the start's scene.
public class SceneTests
{
	public SceneTests()
	{
		Scene.Build();
	}

	/// <summary>
	/// Find gives null for a hidden or missing object, and then this throws.
	/// </summary>
	static string Text(string name)
	{
		return GameObject.Find(name).GetComponent<UILabel>().text;
	}

	/// <summary>
	/// Sets the magnet cell's level and runs one frame, so the panel is read as that frame left it.
	/// </summary>
	static Qianghua Upgrade(int level)
	{
		Qianghua upgrade = GameObject.Find("Qianghua").GetComponent<Qianghua>();
		upgrade.cell.level = level;
		Engine.Frame();
		return upgrade;
	}

	[Fact]
	public void UpgradePanelShowsNextLevel()
	{
		Qianghua upgrade = Upgrade(2);
		// With costs of 1000, 2000, 4000 and 8000 for levels two to five, level 2 must show a cost
		// of 4000, three of five icons on and MAX off.
		Assert.Equal("4000", Text("Cost"));
		Assert.Equal("Magnet_2", Text("Description"));
		Assert.Equal(new[] { true, true, true, false, false }, upgrade.tubiao.Select(icon => icon.enabled));
		Assert.False(upgrade.manji.enabled);
	}

	[Fact]
	public void UpgradePanelAtMaxLevel()
	{
		Qianghua upgrade = Upgrade(4);
		Assert.Equal("", Text("Cost"));
		Assert.Equal("Magnet_4", Text("Description"));
		Assert.True(upgrade.tubiao.All(icon => icon.enabled) && upgrade.manji.enabled);
		// Null because Find skips inactive objects: the upgrade button is hidden at the maximum.
		Assert.Null(GameObject.Find("UpgradeButton"));
		// Going back to level 1 and then to 5 must bring a cost back.
		Upgrade(1);
		Upgrade(5);
		Assert.Equal("2000", Text("Cost"));
		Assert.Equal("Magnet_5", Text("Description"));
	}

	[Fact]
	public void DragSelectsCharacterAtRestingPlacesOnly()
	{
		GameObject[] characters = JiaoseIsYes.Isyes.Jiaose;
		Scene.Run("drag -1400");
		// Only the character at index 2 is active after a drag to -1400; a drag to -1000 must keep
		// that choice.
		Assert.Equal(new[] { false, false, true, false }, characters.Select(character => character.active));
		Scene.Run("drag -1000");
		Assert.Equal(new[] { false, false, true, false }, characters.Select(character => character.active));
	}

	[Fact]
	public void ShowcasePutsAModelInEachCell()
	{
		string[] models = { "oz_prefabv02", "oz_prefab_magician", "oz_prefab_tophat", "china_girl_prefab" };
		for (int i = 0; i < 4; i++)
		{
			Transform model = GameObject.Find("/JiaosePanduan/cell" + i).transform.GetChild(0);
			Assert.Equal(models[i] + "(Clone)", model.name);
			Assert.Equal(new Vector3(0, -550, 0), model.localPosition);
			Assert.Equal(new Vector3(0, 180, 0), model.localRotation.eulerAngles);
			Assert.Equal(new Vector3(400, 400, 0), model.localScale);
		}
	}

	[Fact]
	public void BalloonShowsTheKiteItsAnimationCallsFor()
	{
		// Only the top copy gets "(Clone)": the kites inside keep their prefab names.
		GameObject kite = GameObject.Find("/Player/oz_prefabv02(Clone)/BalloonPrefab(Clone)/kite01_ez");
		GameObject kite1 = GameObject.Find("/Player/oz_prefabv02(Clone)/BalloonPrefab(Clone)/Kite02_ez");
		foreach (string refs in new[] { "/Player/oz_prefabv02(Clone)", "QiQiu/BalloonModel" })
		{
			OzModelRefs models = GameObject.Find(refs).GetComponent<OzModelRefs>();
			Assert.True(models.BalloonRef == kite && models.BalloonRef1 == kite1);
		}
		Assert.False(GameObject.Find("Qiqiu0") != null || GameObject.Find("Qiqiu1") != null);
		// 1 << 8 is 256, the bit of layer 8, which the LayerMask stub names Dude.
		Assert.NotEqual(0, GameObject.Find("/CameraAnim/MainCamera/MainCamera").GetComponent<Camera>().cullingMask & (1 << 8));

		kite.animation.Play("EnterBalloon01");
		Engine.Frame();
		Assert.True(kite.active && !kite1.active);
		kite.animation.Stop();
		kite1.animation.Play("IdleBalloon01");
		Engine.Frame();
		Assert.True(!kite.active && kite1.active);
		kite1.animation.Play("BalloonExitFail01");
		Engine.Frame();
		Assert.True(kite.active && !kite1.active && kite.animation.IsPlaying("BalloonExitFail01"));
	}

	[Fact]
	public void AnimTestButtonsPlayStopAndRewind()
	{
		Animation animation = GameObject.Find("AnimTest").animation;
		Scene.Run("Play");
		Assert.True(animation.IsPlaying("Run"));
		// A short sleep makes the next frame's deltaTime positive, so the playing clip's time
		// grows.
		Thread.Sleep(10);
		Engine.Frame();
		Assert.True(animation["Run"].time > 0);
		Scene.Run("Rewind");
		Assert.False(animation.IsPlaying("Run"));
		Assert.Equal(0, animation["Run"].time);
		Scene.Run("Play");
		Scene.Run("Stop");
		Assert.False(animation.IsPlaying("Run"));
	}

	[Fact]
	public void GiftbugMovesColliderBack()
	{
		Assert.Equal(new Vector3(1, 2, -500), GameObject.Find("Giftbug").GetComponent<BoxCollider>().center);
	}

	[Fact]
	public void PersonBugKeepsItsParent()
	{
		Transform person = GameObject.Find("Person").transform;
		person.parent = GameObject.Find("Giftbug").transform;
		Engine.Frame();
		Assert.Equal("PersonParent", person.parent.name);
	}
}
