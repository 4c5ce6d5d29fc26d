/*
 * Component for one store category row, with its Transform, a category TextMesh and a background
 * Renderer; StoreItem keeps a hidden reference to one.
 */
using System;
using UnityEngine;

[Serializable]
public class StoreCategoryPrefab : MonoBehaviour
{
	public Transform _transform;

	public TextMesh categoryText;

	public Renderer background;

	public void SetText(string s)
	{
	}

	public void Main()
	{
	}
}
