/*
 * Defines a bike catalogue entry and the garage controller that steps through the entries by
 * index. inventoryPos selects the current bike; the arrow methods move it with wraparound, and
 * SetActiveBike refreshes the arrows and plays that bike's select sound. Each frame, Update eases
 * the current bike's UI and the inventory panel into place. Buying deducts the price from the coin
 * total held by PlayerBikeController and records ownership in PlayerPrefs. Awake needs
 * GameModeData and Story/Cinematics/BUTTONS objects in the scene.
 */
using UnityEngine;
using Boo.Lang;
using System;

[Serializable]
public class BikePrefab 
{
	public  string id = null;
	public  BikeClass bikeClass;
	public  Material bikePicture = null;
	public  string bikeJpegName = null;
	public  string name = null;
	public  int price = 100;
	public  string description = null;
	public  string prefabName = null;
	public  AudioClip uiSelectSound = null;
	[HideInInspector]
	public  bool isBought = false;
	[HideInInspector]
	public  float buttonPositionX = 0f;
	[HideInInspector]
	public  GameObject uiObject = null;
}

[Serializable]
public partial class BikeInventoryController : MonoBehaviour {
	private GameObject loadingText;
	public  BikePrefab[] bikes = null;
	public  AudioClip posMoveSound = null;
	public  AudioClip addCashSound = null;
	public  AudioClip spendCashSound = null;
	public  AudioClip selectBikeSound = null;
	public  GameObject prefab = null;
	public  float prefabSpacing = 0f;
	public  GameObject nextArrow = null;
	public  GameObject prevArrow = null;
	private  audioFade audFade = null;
	[HideInInspector]
	public  bool garageIsActive = false;
	public  StoryMap storyMap = null;
	private  BikePrefab activeBike;
	public  TextMesh curPriceTextMesh;
	private  Transform curBuyButtonObject;
	private  TextMesh curBuyButtonTextMesh;
	private  Quaternion curRotation;
	/// <summary>
	/// Copied from bikes.Length in Start and zero before then. NextLeft takes the index modulo this
	/// count, so an empty bikes array makes that integer division throw.
	/// </summary>
	private  int numOfBikes;
	/// <summary>
	/// Index of the current bike in bikes. NextLeft and NextRight keep it within 0..numOfBikes-1.
	/// </summary>
	private  int inventoryPos;
	public  GameObject curPrefab;
	public  Transform bikeInventory;
	private  float nextWiggleTime;
	private  bool spawnedUi = false;
	private  bool inTouch;
	private  GameMode curGameMode;
	private  StoryPlayButton storyPlayButton;
	private  bool cantAffordItemDialogResult;
	private  bool wantToBuyBikeResult;
	public  GameObject weaponBuyButton = null;
	public  TextMesh nameLabel = null;
	public  TextMesh priceLabel = null;
	public  TextMesh buyText = null;
	public  GameObject[] inventoryButtons = null;
	public  float[] serverPing = null;
	public  string[] purchaseURLs = null;
	
	public virtual void Update () 
	{
		this.UpdateBikeUi();
		if (this.numOfBikes == 0 && this.garageIsActive && this.bikeInventory != null && !this.spawnedUi) 
		{
			this.spawnedUi = true;
		}
		if (this.bikeInventory != null) 
		{
			Vector3 inventoryPosition = this.bikeInventory.position;
			// Target y is 1 at the first bike and 4 at any other. A rate of deltaTime*1 closes
			// about that fraction of the gap per frame, roughly 1.7 percent at 60 fps.
			inventoryPosition.y = Mathf.Lerp(inventoryPosition.y, 4.0f - (this.inventoryPos != 0 ? 0.0f : 3.0f), Time.deltaTime * 1.0f);
			this.bikeInventory.position = inventoryPosition;
		}
	}
	
	public virtual void Awake () 
	{
		// Forcing the flag true first stops DeactivateGarage from returning early, so the garage
		// reliably starts closed.
		this.garageIsActive = true;
		this.DeactivateGarage();
		this.loadingText = GameObject.Find("LOADING_TEXT");
		// Starts at the first bike.
		this.inventoryPos = 0;
		var curGameModeData = GameObject.Find("GameModeData");
		// GameModeData must exist in the scene, or GetComponent is called on null and throws.
		this.curGameMode = (curGameModeData.GetComponent("GameMode") as GameMode);
		this.storyPlayButton = (GameObject.Find("Story/Cinematics/BUTTONS").GetComponent(typeof(StoryPlayButton)) as StoryPlayButton);
	}
	
	public virtual void SetCurrentGameMode (GameMode mode) 
	{
		this.curGameMode = mode;
	}
	
	public virtual void Start () 
	{
		this.numOfBikes = this.bikes.Length;
	}
	
	public virtual void ActivateGarage () 
	{
		// Repeated calls change nothing; the flag only changes on a real transition.
		if (this.garageIsActive)
		{
			return;
		}
		this.garageIsActive = true;
	}
	
	public virtual void DeactivateGarage () 
	{
		if (!this.garageIsActive)
		{
			return;
		}
		this.garageIsActive = false;
	}
	
	public virtual void OpenStoryMap () 
	{
		if (this.storyPlayButton)
		{
			this.storyPlayButton.Disable();
		}
		
		this.storyMap.gameObject.SetActive(true);
		this.storyMap.Close();
		this.storyMap.TransitionToStoryMap();
	}
	
	/// <summary>
	/// Works from inventoryPos, so callers move the index before calling. The select sound plays
	/// through this object's AudioSource.
	/// </summary>
	public virtual void SetActiveBike (string bikeId,bool playSelectSound) 
	{
		this.UpdateArrows();
		if (playSelectSound) 
		{
			GetComponent<AudioSource>().PlayOneShot(this.bikes[this.inventoryPos].uiSelectSound);
		}
	}
	
	public virtual void UpdateBikeUi () 
	{
		if (!this.garageIsActive) 
		{
			return;
		}
		// Only the current bike's uiObject is eased toward y 1.75, at deltaTime*10, and only when
		// there are at least two bikes. The other bikes stay where they are.
		for (int index = 0; index < this.bikes.Length; index++) 
		{
			BikePrefab bike = this.bikes[index];
			if (bike.uiObject) 
			{
				if ((this.numOfBikes > 1) && this.bikes[this.inventoryPos].id ==  bike.id) 
				{
					Vector3 uiPosition = bike.uiObject.transform.position;
					uiPosition.y = Mathf.Lerp(uiPosition.y, 1.75f, Time.deltaTime * 10.0f);
					bike.uiObject.transform.position = uiPosition;
				}
			}
		}
	}
	
	public virtual void AddCash () 
	{
		this.curPriceTextMesh.text = PlayerBikeController.GetCurrentCoinTotal().ToString();
	}
	
	public virtual void BoughtBucks () 
	{
		this.curPriceTextMesh.text = PlayerBikeController.GetCurrentCoinTotal().ToString();
		if (addCashSound) 
		{
			GetComponent<AudioSource>().PlayOneShot(addCashSound);
		}
	}
	
	public virtual void SpendCash (int amount) 
	{
		// Only checks whether the player can afford the amount; no coins are deducted here.
		if (amount > PlayerBikeController.GetCurrentCoinTotal()) 
		{
			this.DisplayPlayerCantAffordDialog();
		}
	}
	
	public virtual void DisplayPlayerCantAffordDialog () 
	{
		IOSUtils.ShowOKAlertDialog("Not enough coins", "You don't have enough coins to buy this bike.");
	}
	
	public virtual void SetBikeBought (BikePrefab bike) 
	{
		// Deducts the price only when the balance covers it; for example, 250 coins with a price
		// of 100 leaves 150.
		int curCoins = PlayerBikeController.GetCurrentCoinTotal();
		if (curCoins >= bike.price) 
		{
			int newCoinTotal = curCoins - bike.price;
			PlayerBikeController.SetCurrentCoinTotal(newCoinTotal);
			bike.isBought = true;
			// Outside story mode, ownership is saved under the bike id. In story mode it is saved
			// per story as id-index, so a bike id X at story index 2 uses the key X-2.
			// BikeRacerRicky1 and BikeRacerVal1 get no key in story mode.
			if (GameMode.instance.GetGameMode() != "story") 
			{
				PlayerPrefs.SetInt(bike.id, 1);
			}
			else if (bike.id != "BikeRacerRicky1" && bike.id != "BikeRacerVal1" ) 
			{
				PlayerPrefs.SetInt(bike.id + "-" + (GameMode.instance.curStoryIndex), 1);
			}
			if (spendCashSound) 
			{
				GetComponent<AudioSource>().PlayOneShot(spendCashSound);
			}
		}
		else {
			this.DisplayPlayerCantAffordDialog();
		}
	}
	
	public virtual void UpdateArrows () {

		// The last bike hides next, the first hides prev, and any other shows both. With a single
		// bike the first branch wins, so only prev shows.
		if (inventoryPos == numOfBikes - 1) {
			prevArrow.SetActive(true);
			nextArrow.SetActive(false);
		}
		else if (inventoryPos == 0) {
			prevArrow.SetActive(false);
			nextArrow.SetActive(true);
		}
		else {
			prevArrow.SetActive(true);
			nextArrow.SetActive(true);

		}
	}
	
	public virtual void PlayCurrentBikeRev () 
	{
		// Copies the second shared material of curPrefab's first child into the bike's picture.
		// That child needs a renderer with at least two materials.
		var bike = bikes[this.inventoryPos];
		bike.bikePicture = curPrefab.transform.GetChild(0).GetComponent<Renderer>().sharedMaterials[1];
		var bikeRoll = GameObject.Find("BikeRollObject").GetComponent("AnimatedTexture") as AnimatedTexture;
		if (this.garageIsActive) 
		{
			// Resetting startTime makes the AnimatedTexture wait a full frame interval before it
			// advances to its next cell.
			bikeRoll.startTime = Time.time;
		}
	}
	
	public virtual void NextLeft () 
	{
		// Both arrows are hidden first; SetActiveBike turns the right ones back on through
		// UpdateArrows.
		nextArrow.SetActive(false);
		prevArrow.SetActive(false);
		inventoryPos++;
		// Wraps past the last bike to 0; with 3 bikes the index goes 2 -> 3 -> 0.
		inventoryPos %= numOfBikes;
		SetActiveBike(this.bikes[this.inventoryPos].id, true);
	}
	
	public virtual void NextRight () 
	{
		nextArrow.SetActive(false);
		prevArrow.SetActive(false);
		inventoryPos--;
		// Going back from the first bike wraps to the last.
		if (inventoryPos < 0)
		{
			inventoryPos = numOfBikes - 1;
		}
		SetActiveBike(this.bikes[this.inventoryPos].id, true);
	}
	
	public virtual void Main () 
	{
	}
	
}
