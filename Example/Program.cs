// The start: does the engine's part. It builds the objects that the scripts look up by name, as the
// garage scene holds them (inactive while their fields are filled, then activated, so Awake sees
// them), runs the frames, delivers the taps on the arrow buttons as touch input would, and prints the
// engine's log.
using System;
using UnityEngine;

public static class Program
{
	/// <summary>
	/// Deactivates the new object before giving it a parent, so components added to it later get no
	/// Awake until it is activated. With no parent given, it is a scene root.
	/// </summary>
	static GameObject Inactive(string name, Transform parent = null)
	{
		var go = new GameObject(name);
		go.SetActive(false);
		go.transform.parent = parent;
		return go;
	}

	static BikePrefab Bike(string id, int price)
	{
		return new BikePrefab { id = id, name = id, price = price, uiSelectSound = new AudioClip { name = id + "-select" }, uiObject = new GameObject(id + "-ui") };
	}

	/// <summary>
	/// Fills in one target, one message name and the value 0 before activating, so the button's
	/// Awake already sees them. The button object itself is a scene root.
	/// </summary>
	static ArrowButton Arrow(string name, GameObject target, string function)
	{
		GameObject go = Inactive(name);
		ArrowButton arrow = go.AddComponent<ArrowButton>();
		arrow.gameObjectToCallFunction = new[] { target };
		arrow.functionName = new[] { function };
		arrow.functionValue = new[] { 0f };
		go.SetActive(true);
		return arrow;
	}

	public static int Main()
	{
		GameObject game = Inactive("Game");
		game.AddComponent<LaneSplitterPurchases>();
		GameObject modeData = Inactive("GameModeData");
		modeData.AddComponent<GameMode>().gameMode = GameModeType.Survival;
		GameObject story = Inactive("Story");
		GameObject cinematics = Inactive("Cinematics", story.transform);
		GameObject buttons = Inactive("BUTTONS", cinematics.transform);
		buttons.AddComponent<StoryPlayButton>();
		GameObject loadingText = Inactive("LOADING_TEXT");
		GameObject roll = Inactive("BikeRollObject");
		roll.AddComponent<Renderer>().sharedMaterial = new Material { name = "BikeRoll", mainTexture = new Texture2D() };
		roll.AddComponent<AnimatedTexture>();
		GameObject coinCount = Inactive("CoinCount");
		coinCount.AddComponent<TextMesh>();

		GameObject map = Inactive("StoryMap");
		StoryMap storyMap = map.AddComponent<StoryMap>();
		storyMap.tempMenuBackground = new GameObject("MenuBackground");
		storyMap.tempGarageButton = new GameObject("GarageButton");

		GameObject garageObject = Inactive("Garage");
		garageObject.AddComponent<AudioSource>();
		// CurrentBike is created active, with an inactive Body child that holds the renderer and
		// its two shared materials. Body is never activated here.
		GameObject bike = new GameObject("CurrentBike");
		Inactive("Body", bike.transform).AddComponent<Renderer>().sharedMaterials = new[] { new Material { name = "Paint" }, new Material { name = "Picture" } };
		BikeInventoryController garage = garageObject.AddComponent<BikeInventoryController>();
		garage.bikes = new[] { Bike("Chopper", 100), Bike("Scooter", 150), Bike("Racer", 300) };
		garage.nextArrow = new GameObject("NextArrow");
		garage.prevArrow = new GameObject("PrevArrow");
		garage.storyMap = storyMap;
		garage.curPriceTextMesh = coinCount.GetComponent<TextMesh>();
		garage.curPrefab = bike;
		garage.bikeInventory = new GameObject("BikeInventory").transform;

		// Parents come before children (Story, Cinematics, BUTTONS), so StoryPlayButton wakes only
		// once BUTTONS is activated. Garage comes last, so its controller wakes with the others
		// already active. StoryMap is not in the list and stays inactive until something activates
		// it.
		foreach (GameObject go in new[] { game, modeData, story, cinematics, buttons, loadingText, roll, coinCount, garageObject })
		{
			go.SetActive(true);
		}
		Console.WriteLine("Built the garage scene: " + garage.bikes.Length + " bikes.");

		// At 1/30 s a frame this is about 30 frames, and the first of them runs Start on each live
		// behaviour.
		EngineLoop.Run(1f);
		// Called after those frames, once each Start has run.
		garage.ActivateGarage();
		ArrowButton next = Arrow("NextButton", garageObject, "NextLeft");
		ArrowButton previous = Arrow("PrevButton", garageObject, "NextRight");
		ArrowButton rev = Arrow("RevButton", garageObject, "PlayCurrentBikeRev");
		ArrowButton openMap = Arrow("MapButton", garageObject, "OpenStoryMap");
		// Two taps on the arrow wired to NextLeft, one rev, three on the arrow wired to NextRight,
		// then the map. After each tap, 0.5 s (about 15 frames) lets coroutines and tweens move
		// on.
		foreach (ArrowButton tapped in new[] { next, next, rev, previous, previous, previous, openMap })
		{
			// SendMessage reaches OnFingerUp on each behaviour of the button object, and an error
			// is logged if none receives it.
			tapped.SendMessage("OnFingerUp");
			EngineLoop.Run(0.5f);
		}
		garage.AddCash();
		EngineLoop.Run(1f);

		// The map counts as open only when its object is active and the menu background object has
		// been deactivated.
		Console.WriteLine("Ran " + Time.frameCount + " frames (" + Time.time.ToString("F1") + " s); coins shown: " + coinCount.GetComponent<TextMesh>().text
			+ "; story map open: " + (map.activeSelf && !storyMap.tempMenuBackground.activeSelf) + "; items owned: " + LaneSplitterPurchases.purchasedItems.Count + ".");
		return 0;
	}
}
