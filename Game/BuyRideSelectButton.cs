/*
 * A garage button. On finger down while the garage is closed, it records a one-time PlayerPrefs
 * flag. On finger up while the garage is open, it moves the background and the bike inventory to
 * fixed positions through iTween.
 */
using UnityEngine;

[System.Serializable]
public class BuyRideSelectButton : MonoBehaviour 
{
	public BikeInventoryController bikeInventoryController;
	public AudioClip fingerDownSound;
	public Transform background;
	public GameObject bikeInventory;
	public AudioSource audioSource;
	
	public virtual void Start () 
	{
		
	}
	
	public virtual void OnFingerDown () 
	{
		if (!bikeInventoryController.garageIsActive) 
		{
			if (!PlayerPrefs.HasKey("Played Garage Button"))  
			{
				PlayerPrefs.SetInt("Played Garage Button", 1);
			}
		}	
	}
	
	public virtual void OnFingerUp () 
	{
		if (bikeInventoryController.garageIsActive) 
		{
			// A duration of 0 makes the move immediate.
			iTween.MoveTo(background.gameObject, new Vector3(0,-535,0), 0.0f);
			iTween.MoveTo(bikeInventory, new Vector3(0,-2600,0), 0.0f);
		}
	}
	
	public virtual void OnFingerOut () 
	{
		
	}
	
	public virtual void OnWillRenderObject () 
	{
		
	}
	
	public virtual void Update () 
	{
	}
	
	public virtual void Main () 
	{
	}
	
}
