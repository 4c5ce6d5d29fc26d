/*
 * Component bundling the visual parts of one store item row: open button, background, buy button
 * with main and shadow text, description, coin object, icon, name, price, unlocked marker and
 * requirement text. StoreItem keeps a hidden reference to one, and SetScroller takes a ScrollView.
 */
using System;
using UnityEngine;

[Serializable]
public class StoreItemPrefab : MonoBehaviour
{
	public Transform _transform;

	public ItemOpen openButton;

	public Renderer itemBackground;

	public StoreBuyButton storeBuyButton;

	public TextMesh buyButtonText;

	public TextMesh buyButtonTextShadow;

	public TextMesh itemDescription;

	public GameObject coin;

	public Renderer itemIcon;

	public TextMesh itemName;

	public TextMesh itemPrice;

	public GameObject unlocked;

	public TextMesh requirementText;

	public void SetBuyButtonText(string txt)
	{
	}

	public void SetScroller(ScrollView scroller)
	{
	}

	public void Main()
	{
	}
}
