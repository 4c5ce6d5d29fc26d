/*
 * Tests that drive the game's touch controls by sending them the finger, radio and visibility
 * messages directly and stepping frames, then check the scale, sound log, player prefs, positions
 * or text size that result. Each object is made inactive, given its fields in the lambda passed to
 * Add, and only then switched on with SetActive(true), so it starts with those fields already set.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ControlTests : SceneTest
{
	[Fact]
	public void ButtonsSoundScaleAndSelect()
	{
		GameObject go = Inactive("Button");
		Add<Renderer>(go);
		Button button = Add<Button>(go, b => {
			b._audio = Add<AudioSource>(go);
			b.buttonDownSound = Clip("down");
			b.buttonUpSound = Clip("up");
			b.useAudio = true;
			b.useScalingFX = true;
			b.buttonScaleMultiplier = 1.2f;
			b.isBackButton = true;
		});
		go.SetActive(true);
		Frames(1);
		Assert.True(button.enabled);

		// The test expects an x scale of 1.3 after a press, though the multiplier is 1.2, and 1
		// again once the finger moves out.
		go.SendMessage("OnFingerDown");
		Frames(30);
		Assert.Equal(1.3f, go.transform.localScale.x, 2);
		go.SendMessage("OnFingerOut");
		Frames(30);
		Assert.Equal(1f, go.transform.localScale.x, 2);
		go.SendMessage("OnFingerUp");
		// Releasing the finger adds the up sound, so the log holds exactly two lines, one per
		// press and release.
		Assert.Equal(new[] { "Sound: down on Button", "Sound: up on Button" }, log.ToArray());

		// Selecting as a radio button scales to the 1.2 multiplier and makes this the current back
		// button, because isBackButton is set.
		go.SendMessage("OnRadioSelect");
		Frames(30);
		Assert.Equal(1.2f, go.transform.localScale.y, 2);
		Assert.Same(button, Button.currentBackButton);
		go.SendMessage("OnRadioUnselect");
		Frames(30);
		Assert.Equal(1f, go.transform.localScale.y, 2);

		// The renderer is switched off before OnBecameInvisible and back on before
		// OnBecameVisible, and the button's enabled flag follows each change.
		button.renderer.enabled = false;
		go.SendMessage("OnBecameInvisible");
		Assert.False(button.enabled);
		button.renderer.enabled = true;
		go.SendMessage("OnBecameVisible");
		Assert.True(button.enabled);
		// With the log cleared, a fresh press after becoming visible again gives just the down
		// sound.
		log.Clear();
		go.SendMessage("OnFingerDown");
		Assert.Equal(new[] { "Sound: down on Button" }, log.ToArray());
	}

	[Fact]
	public void ArrowButtonSendsItsFunctionByGameState()
	{
		BonusText target = Add<BonusText>(Add<TextMesh>(new GameObject("Target")).gameObject);
		BonusText tagged = Add<BonusText>(Add<TextMesh>(new GameObject("Tagged")).gameObject);
		tagged.tag = "Hud";
		ArrowButton arrow = Add<ArrowButton>(new GameObject("Arrow"), a => {
			a.gameObjectToCallFunction = new[] { target.gameObject };
			a.functionName = new[] { "AdjustTextScale" };
			a.functionValue = new[] { 2f };
			a.tagNames = new[] { "Hud" };
		});

		// While paused, an untagged arrow leaves the target at size 1. In the main menu it calls
		// AdjustTextScale with 2 on the target. With useTag set the reverse holds: the tagged
		// object stays at 1 in the main menu and becomes 2 only while paused.
		GameMode.currentGameState = GameState.StatePaused;
		arrow.SendMessage("OnFingerUp");
		Assert.Equal(1f, target.GetComponent<TextMesh>().characterSize);
		GameMode.currentGameState = GameState.StateMainMenu;
		arrow.SendMessage("OnFingerUp");
		Assert.Equal(2f, target.GetComponent<TextMesh>().characterSize);

		arrow.useTag = true;
		arrow.trafficDirector = new GameObject("Traffic");
		arrow.SendMessage("OnFingerUp");
		Assert.Equal(1f, tagged.GetComponent<TextMesh>().characterSize);
		GameMode.currentGameState = GameState.StatePaused;
		arrow.SendMessage("OnFingerUp");
		Assert.Equal(2f, tagged.GetComponent<TextMesh>().characterSize);
	}

	[Fact]
	public void BuyRideSelectButtonRecordsTheFirstPressAndMovesThePanels()
	{
		var garage = Add<BikeInventoryController>(Inactive("Garage"));
		BuyRideSelectButton button = Add<BuyRideSelectButton>(new GameObject("BuyRide"), b => {
			b.bikeInventoryController = garage;
			b.background = new GameObject("Background").transform;
			b.bikeInventory = new GameObject("Inventory");
		});
		// The first press stores 1 under "Played Garage Button".
		button.SendMessage("OnFingerDown");
		Assert.Equal(1, PlayerPrefs.GetInt("Played Garage Button"));
		// While the garage is inactive, releasing leaves the inventory at the origin.
		button.SendMessage("OnFingerUp");
		Assert.Equal(Vector3.zero, button.bikeInventory.transform.position);

		// Once the garage is active, a release moves the background to y -535 and the inventory to
		// y -2600.
		garage.ActivateGarage();
		button.SendMessage("OnFingerUp");
		Assert.Equal(new Vector3(0, -535, 0), button.background.position);
		Assert.Equal(new Vector3(0, -2600, 0), button.bikeInventory.transform.position);
	}

	[Fact]
	public void CarHornPlaysTheNextClipOnEachPress()
	{
		GameObject car = Inactive("Car");
		Add<AudioSource>(car);
		CarHorn horn = Add<CarHorn>(car, h => h.hornSnd = new[] { Clip("horn1"), Clip("horn2") });
		car.SetActive(true);
		// H is pressed once every 5 frames, three times in all. The two horn clips play in turn
		// and wrap back to the first on the third press.
		for (int i = 0; i < 3; i++)
		{
			Input.PressKey(KeyCode.H);
			Frames(5);
		}
		Assert.Equal(new[] { "Sound: horn1 on Car", "Sound: horn2 on Car", "Sound: horn1 on Car" }, log.ToArray());

		horn.PauseAudio();
		Assert.False(car.audio.isPlaying);
		horn.ResumeAudio();
		Assert.True(car.audio.isPlaying);
	}
}
