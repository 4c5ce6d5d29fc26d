/*
 * Pairs a StoreItemHandler with a category name; StoreItemHandler.ScrollToCategory takes a string
 * of that kind.
 */
using System;
using UnityEngine;

[Serializable]
public class ScrollToCategoryOnFingerUp : MonoBehaviour
{
	public StoreItemHandler storeItemHandler;

	public string categoryName;

	public void OnFingerUp()
	{
	}

	public void Main()
	{
	}
}
