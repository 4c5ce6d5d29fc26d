/*
 * Button component whose StoreItemHandler link and item number are hidden from the Inspector;
 * StoreItemHandler.UnlockItem also takes an int item number.
 */
using System;
using UnityEngine;

[Serializable]
public class StoreBuyButton : MonoBehaviour
{
	[HideInInspector]
	public StoreItemHandler storeItemHandler;

	[HideInInspector]
	public int itemNum;

	public void OnFingerUp(Vector2 touchPos)
	{
	}

	public void Main()
	{
	}
}
