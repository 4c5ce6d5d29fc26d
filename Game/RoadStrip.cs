/*
 * Three serializable data classes nest into a material setup for one road strip. A RoadStrip
 * component holds an array of RoadStripMaterialSet; each set pairs an integer probability with an
 * array of RoadStripMaterial; each of those pairs a Material with an array of texture entries
 * carrying a tint flag. RandomizeMaterial takes an integer seed.
 */
using Boo.Lang.Runtime;
using System;
using UnityEngine;

[Serializable]
public class RoadStripMaterialDiffuse
{
	public Texture2D texture;

	public bool doColorTint;
}

[Serializable]
public class RoadStripMaterial
{
	public Material material;

	public RoadStripMaterialDiffuse[] diffuse;
}

[Serializable]
public class RoadStripMaterialSet
{
	public int probability;

	public RoadStripMaterial[] materials;
}

[Serializable]
public class RoadStrip : MonoBehaviour
{
	/// <summary>
	/// Public, so assignable in the Inspector; the private fields below are not serialized and
	/// exist only at runtime.
	/// </summary>
	public GlobalState globalState;

	public bool isTunnel;

	public RoadStripMaterialSet[] materialSets;

	private Transform _transform;

	private bool enteredTunnel;

	private bool exitedTunnel;

	private int probSum;

	public void Update()
	{
	}

	/// <summary>
	/// Unity calls Awake once, before Update; OnDisable runs whenever the component is disabled,
	/// its object goes inactive, or it is destroyed.
	/// </summary>
	public void Awake()
	{
	}

	public void OnDisable()
	{
	}

	public void RandomizeMaterial(int seed)
	{
	}

	public void Main()
	{
	}
}
