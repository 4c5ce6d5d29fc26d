/*
 * Component linking an array of StoreItemHandler and a store button Transform, with a private
 * TextMesh and wiggling flag; Unity calls Awake before Start.
 */
using Boo.Lang.Runtime;
using System;
using UnityEngine;

[Serializable]
public class StoreAvailableItems : MonoBehaviour
{
	public StoreItemHandler[] itemHandlers;

	public Transform storeButton;

	private TextMesh textMesh;

	private bool isWiggling;

	public void Awake()
	{
	}

	public void Start()
	{
	}

	public void Main()
	{
	}
}
