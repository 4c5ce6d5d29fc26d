/*
 * Lane warning display component. It holds lane GameObjects with private Renderer and AnimatedUv
 * arrays, hazard and bonus lane materials, flash settings, a warning text object with its private
 * TextMesh and Renderer, and lane-type and activation state. SetLaneWarnings takes lane types,
 * warning text and a jump flag, and DisableLaneWarnings takes an immediate flag. Unity calls Awake
 * before Start, then Update every frame.
 */
using Boo.Lang.Runtime;
using System;
using UnityEngine;

[Serializable]
public class WarningIcon : MonoBehaviour
{
	public GameObject warningTextObj;

	public GameObject[] lanes;

	/// <summary>
	/// renderers and animatedUVs are private, so Unity doesn't serialize them and they start null.
	/// </summary>
	private Renderer[] renderers;

	private AnimatedUv[] animatedUVs;

	public bool flashWarning;

	public float flashSpeed;

	public Material hazardLaneMaterial;

	public Material bonusLaneMaterial;

	public playerScript plyr;

	private TextMesh warningText;

	private Renderer warningTextRenderer;

	private float timeStamp;

	/// <summary>
	/// Public, so any lane types set in the Inspector load with the scene.
	/// </summary>
	public LaneTypes[] laneWarningTypes;

	public bool lanesAreActive;

	private bool lanesAreDeactivating;

	private float alpha;

	public void Update()
	{
	}

	public void Awake()
	{
	}

	public void Start()
	{
	}

	public void Restart()
	{
	}

	public void SetLaneWarnings(LaneTypes[] myLaneTypes, string myWarningText, bool isJump)
	{
	}

	public void DisableLaneWarnings(bool immediate)
	{
	}

	public void Main()
	{
	}
}
