/*
 * Component that keeps private fields for its own Transform and Renderer, its parent's Transform
 * and Renderer, and a stored y position, and exposes alpha settings and a Z-recentering flag.
 * Unity calls Awake once before the per-frame Update.
 */
using System;
using UnityEngine;

[Serializable]
public class ShadowPlane : MonoBehaviour
{
	private float ypos;

	private Transform _transform;

	private Renderer _renderer;

	private Transform parentTransform;

	private Renderer parentRenderer;

	public bool setAlpha;

	public float alpha;

	public float alphaWithPitchFactor;

	public bool recenterZ;

	public void Awake()
	{
	}

	public void Update()
	{
	}

	public void Main()
	{
	}
}
