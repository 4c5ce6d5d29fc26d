/*
 * Story map component holding materials for passed and not-passed levels and for active and
 * inactive stars, two menu objects, a radio-button controller and private map state.
 * TransitionToStoryMap deactivates the two menu objects and Close reactivates the same two, so
 * Close undoes what TransitionToStoryMap did to them.
 */
using Boo.Lang.Runtime;
using System;
using UnityEngine;

[Serializable]
public class StoryMap : MonoBehaviour
{
	public Material levelPassedMaterial;

	public Material levelNotPassedMaterial;

	public GameObject tempMenuBackground;

	public GameObject tempGarageButton;

	public RadioButtonController radioButtonController;

	public Material activeStarMaterial;

	public Material unactiveStarMaterial;

	/// <summary>
	/// Private fields are not serialized and start null or 0.
	/// </summary>
	private Transform curTransform;

	private Transform curAwardObject;

	public int curLevelCount;

	private GameObject mapPrefabParent;

	private BikeSettings bikeSettings;

	private GameObject curMap;

	public void Update()
	{
	}

	public void OnEnable()
	{
	}

	public void Start()
	{
	}

	public void Close()
	{
		// Both fields must be assigned; if tempMenuBackground is unassigned, the call throws
		// before tempGarageButton is changed.
		this.tempMenuBackground.SetActive(true);
		this.tempGarageButton.SetActive(true);
	}

	public void TransitionToStoryMap()
	{
		// Neither method checks the current state; calling this twice gives the same result as
		// once, because SetActive(false) on an inactive object changes nothing.
		this.tempMenuBackground.SetActive(false);
		this.tempGarageButton.SetActive(false);
	}

	/// <summary>
	/// The bikeSettings parameter shadows the private field of the same name, so inside this method
	/// the name means the parameter and this.bikeSettings means the field.
	/// </summary>
	public void SetLevelPassedState(bool passed, int number, BikeSettings bikeSettings)
	{
	}

	public void Main()
	{
	}
}
