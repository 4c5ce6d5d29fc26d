/*
 * Tests the garage controller against a scene built in the constructor: a game mode, the
 * Story/Cinematics/BUTTONS chain, an animated roll texture, a coin text, a story map and a garage
 * holding three bikes priced 100. Every object is made inactive, filled in, then switched on
 * together, and one frame runs before any test touches the controller. Each test drives the
 * controller's public methods and checks the last log lines, arrow states, eased positions,
 * PlayerPrefs keys, the coin total or the roll material.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class GarageTests : SceneTest
{
	readonly BikeInventoryController garage;
	readonly GameMode gameMode;
	readonly StoryMap storyMap;
	readonly AnimatedTexture roll;
	readonly TextMesh coinCount;

	// The garage scene: the objects the garage looks up by name, three bikes, arrows and the map.
	public GarageTests()
	{
		GameObject modeData = Inactive("GameModeData");
		gameMode = Add<GameMode>(modeData);
		GameObject story = Inactive("Story");
		// Cinematics and BUTTONS are switched on here while Story stays off, so the whole path
		// becomes active only when Story is activated with the rest, and GameObject.Find can then
		// reach it by that path.
		GameObject buttons = Inactive("BUTTONS", Inactive("Cinematics", story.transform).transform);
		buttons.transform.parent.gameObject.SetActive(true);
		Add<StoryPlayButton>(buttons);
		buttons.SetActive(true);
		GameObject rollObject = Inactive("BikeRollObject");
		Add<Renderer>(rollObject).sharedMaterial = new Material { mainTexture = new Texture2D() };
		// A 2 by 2 grid, which the roll test expects to give a texture scale of 0.5 by 0.5 and
		// four frame offsets.
		roll = Add<AnimatedTexture>(rollObject, a => { a.colCount = 2; a.rowCount = 2; });
		coinCount = Add<TextMesh>(Inactive("CoinCount"));
		GameObject mapObject = Inactive("StoryMap");
		storyMap = Add<StoryMap>(mapObject, m => { m.tempMenuBackground = new GameObject("MenuBackground"); m.tempGarageButton = new GameObject("GarageButton"); });

		GameObject garageObject = Inactive("Garage");
		Add<AudioSource>(garageObject);
		GameObject bikeObject = new GameObject("Bike");
		// The second material is named "picture"; the last test expects it to become the first
		// bike's picture.
		Add<Renderer>(Inactive("BikeMesh", bikeObject.transform)).sharedMaterials = new[] { new Material { name = "body" }, new Material { name = "picture" } };
		garage = Add<BikeInventoryController>(garageObject, g => {
			g.bikes = new[] { Bike("chopper"), Bike("scooter"), Bike("racer") };
			g.nextArrow = new GameObject("Next");
			g.prevArrow = new GameObject("Prev");
			g.storyMap = storyMap;
			g.curPriceTextMesh = coinCount;
			g.curPrefab = bikeObject;
			g.spendCashSound = Clip("spend");
			g.bikeInventory = new GameObject("Inventory").transform;
		});
		foreach (GameObject g in new[] { modeData, story, rollObject, coinCount.gameObject, mapObject, garageObject })
			g.SetActive(true);
		new GameObject("LOADING_TEXT");
		// One frame lets the newly active components run their first-frame code before a test
		// calls them.
		Frames(1);
	}

	static BikePrefab Bike(string id)
	{
		// Every bike costs 100, so the buying test can afford two of them from 250. The select
		// clip is named id + "-select", which the browsing test matches in the log.
		return new BikePrefab { id = id, name = id, price = 100, uiSelectSound = Clip(id + "-select"), uiObject = new GameObject(id + "-ui") };
	}

	[Fact]
	public void BrowsingWrapsBothWaysAndPlaysEachBikesSound()
	{
		// Browsing starts on index 0. NextRight steps back and wraps from 0 to 2 (racer), where
		// only the previous arrow is shown.
		garage.NextRight();
		Assert.Equal("Sound: racer-select on Garage", log[log.Count - 1]);
		Assert.True(garage.prevArrow.activeSelf);
		Assert.False(garage.nextArrow.activeSelf);

		// NextLeft steps forward and wraps from 2 back to 0, where only the next arrow is shown.
		garage.NextLeft();
		Assert.Equal("Sound: chopper-select on Garage", log[log.Count - 1]);
		Assert.False(garage.prevArrow.activeSelf);
		Assert.True(garage.nextArrow.activeSelf);

		garage.NextLeft();
		Assert.Equal("Sound: scooter-select on Garage", log[log.Count - 1]);
		Assert.True(garage.prevArrow.activeSelf && garage.nextArrow.activeSelf);
		garage.NextLeft();
		// Two more steps forward reach racer and then wrap to chopper again.
		garage.NextLeft();
		Assert.Equal("Sound: chopper-select on Garage", log[log.Count - 1]);
	}

	[Fact]
	public void UpdateEasesThePanelAndTheSelectedBikesUi()
	{
		garage.ActivateGarage();
		garage.NextLeft();
		// Ranges rather than exact values, since after thirty frames the easing may still be
		// moving. Only the selected bike (index 1) has its UI raised.
		Frames(30);
		Assert.InRange(garage.bikeInventory.position.y, 2.5f, 4f);
		Assert.InRange(garage.bikes[1].uiObject.transform.position.y, 1.7f, 1.75f);
		Assert.Equal(0f, garage.bikes[0].uiObject.transform.position.y);

		garage.DeactivateGarage();
		// After deactivation the UI is pushed back to zero; five frames later it is still zero, so
		// easing does not run while the garage is off.
		garage.bikes[1].uiObject.transform.position = Vector3.zero;
		Frames(5);
		Assert.Equal(0f, garage.bikes[1].uiObject.transform.position.y);
	}

	[Fact]
	public void BuyingABikeTakesItsPriceAndKeysOwnershipByMode()
	{
		gameMode.gameMode = GameModeType.Survival;
		PlayerBikeController.SetCurrentCoinTotal(250);
		// In Survival mode the ownership key is the bare id, and the price comes off the total:
		// 250 - 100 = 150.
		garage.SetBikeBought(garage.bikes[0]);
		Assert.Equal(150, PlayerBikeController.GetCurrentCoinTotal());
		Assert.True(garage.bikes[0].isBought);
		Assert.Equal(1, PlayerPrefs.GetInt("chopper"));

		gameMode.gameMode = GameModeType.Story;
		gameMode.curStoryIndex = 2;
		garage.SetBikeBought(garage.bikes[1]);
		// In Story mode the key is id + "-" + story index, and no bare key is written.
		Assert.Equal(1, PlayerPrefs.GetInt("scooter-2"));
		Assert.False(PlayerPrefs.HasKey("scooter"));
		// An id that is not one of this garage's bikes: the test expects it bought and paid for,
		// 150 - 100 - 10 = 40, with no story key saved.
		var listed = new BikePrefab { id = "BikeRacerVal1", price = 10 };
		garage.SetBikeBought(listed);
		Assert.True(listed.isBought);
		Assert.False(PlayerPrefs.HasKey("BikeRacerVal1-2"));
		Assert.Equal(40, PlayerBikeController.GetCurrentCoinTotal());

		// Racer costs 100 but only 40 is left, so it stays unbought, the total is unchanged and a
		// shortfall message is logged.
		garage.SetBikeBought(garage.bikes[2]);
		Assert.False(garage.bikes[2].isBought);
		Assert.Equal(40, PlayerBikeController.GetCurrentCoinTotal());
		Assert.Contains(log, l => l.StartsWith("Not enough coins"));
		log.Clear();
		// Spending exactly the whole total logs nothing, so a price equal to the total passes the
		// check.
		garage.SpendCash(40);
		Assert.Empty(log);

		garage.AddCash();
		Assert.Equal("40", coinCount.text);
		coinCount.text = "";
		// The coin text is cleared first so the assertion shows CoinTotal writing the total too.
		new GameObject("Wallet").AddComponent<CoinTotal>().RefreshCoinAmount();
		Assert.Equal("40", coinCount.text);
	}

	[Fact]
	public void OpeningTheStoryMapDisablesThePlayButton()
	{
		garage.OpenStoryMap();
		// Find returns null for an inactive object, so this shows the play buttons were switched
		// off.
		Assert.Null(GameObject.Find("Story/Cinematics/BUTTONS"));
		Assert.True(storyMap.gameObject.activeSelf);
		Assert.False(storyMap.tempMenuBackground.activeSelf);
		Assert.False(storyMap.tempGarageButton.activeSelf);
	}

	[Fact]
	public void RevRestartsTheRollAnimationWhileTheGarageIsActive()
	{
		Material material = roll.renderer.material;
		Assert.Equal(new Vector2(0.5f, 0.5f), material.mainTextureScale);
		var shown = new List<Vector2> { material.mainTextureOffset };
		for (int i = 0; i < 4; i++)
		{
			EngineLoop.Frame(0.11f);
			shown.Add(material.mainTextureOffset);
		}
		// Offsets follow the grid left to right, top row first: (0,0.5), (0.5,0.5), (0,0),
		// (0.5,0); the first 0.11 s frame has not left the opening cell yet.
		Assert.Equal(new[] { new Vector2(0f, 0.5f), new Vector2(0f, 0.5f), new Vector2(0.5f, 0.5f), new Vector2(0f, 0f), new Vector2(0.5f, 0f) }, shown);

		float start = roll.startTime;
		EngineLoop.Frame(0.01f);
		// While the garage is not active, a rev leaves the animation's start time alone.
		garage.PlayCurrentBikeRev();
		Assert.Equal(start, roll.startTime);
		garage.ActivateGarage();
		garage.PlayCurrentBikeRev();
		// Once active, a rev restarts the roll at the current time.
		Assert.Equal(Time.time, roll.startTime);
		Assert.Equal("picture", garage.bikes[0].bikePicture.name);
	}
}
