/*
 * Component linking a ParticleEmitter effect, an AudioClip and a playerScript, with a private pose
 * flag, Unity's Start and Update hooks, and Restart and ShowOffPose methods.
 */
using System;
using UnityEngine;

[Serializable]
public class TourBus : MonoBehaviour
{
	public ParticleEmitter effect;

	public AudioClip happyAudio;

	public playerScript player;

	private bool showingPose;

	public void Start()
	{
	}

	public void Restart()
	{
	}

	public void Update()
	{
	}

	public void ShowOffPose()
	{
	}

	public void Main()
	{
	}
}
