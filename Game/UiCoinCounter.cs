/*
 * On-screen coin counter component with a TextMesh for the amount, a playerScript, count and
 * cash-in sounds with an AudioSource, and a UIScrollingElement. It keeps private totals, a time
 * stamp, a sound-suppression counter, cash-sound flags, a final amount and a countdown speed.
 */
using Boo.Lang.Runtime;
using System;
using UnityEngine;

[Serializable]
public class UiCoinCounter : MonoBehaviour
{
	public TextMesh coinAmountText;

	public playerScript player;

	public AudioClip countSound;

	public AudioClip cashInSound;

	public AudioSource audioSource;

	public UIScrollingElement uiScroller;

	/// <summary>
	/// The coin totals are int, so each holds at most 2,147,483,647.
	/// </summary>
	private int totalCoins;

	private int earnedCoins;

	private float timeStamp;

	private int soundSupression;

	private bool playedCashSound;

	private bool stopCashCount;

	private int finalCoinAmount;

	private int countdownSpeed;

	public void OnFingerDown()
	{
	}

	public void Restart()
	{
	}

	/// <summary>
	/// Unity calls OnEnable each time the component becomes enabled and Update once per frame;
	/// OnFingerDown and Restart have no Unity meaning.
	/// </summary>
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
