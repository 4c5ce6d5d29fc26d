/*
 * Score-submission text component with a private TextMesh, start and finish times, a public
 * submitted flag, wiggle and auto-submit flags, a UIScrollingElement and the game mode. Unity
 * calls Awake once, OnEnable on each enable, then Update every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class SubmittingScoreText : MonoBehaviour
{
	private TextMesh textMesh;

	private float finishTime;

	public bool submitted;

	private float startTime;

	private bool wiggled;

	private UIScrollingElement scrolling;

	private bool autoSubmit;

	private int curGameMode;

	public void Awake()
	{
	}

	public void OnEnable()
	{
	}

	public void Update()
	{
	}

	public void Main()
	{
	}
}
