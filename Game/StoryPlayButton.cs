/*
 * Button component holding a BikeInventoryController link and a current level number; SetLevel
 * takes a button number and Disable switches off its own GameObject.
 */
using System;
using UnityEngine;

[Serializable]
public class StoryPlayButton : MonoBehaviour
{
	public BikeInventoryController bikeInventoryController;

	public int curLevel;

	public void OnFingerUp()
	{
	}

	public void Disable()
	{
		// Deactivating its own GameObject also deactivates its children and stops Unity sending it
		// frame messages; this object can't turn itself back on, so something else must reactivate
		// it.
		this.gameObject.SetActive(false);
	}

	public void SetLevel(int buttonNumber)
	{
	}

	public void Main()
	{
	}
}
