/*
 * Difficulty data component for a run. It holds a hidden array of DifficultyLevel, a public array
 * of CarDifficultyEntry with a private default array of the same type, a private difficulty index,
 * game mode, story level and survival level set, and links to GlobalState, trafficDirector,
 * playerScript and BikeState. SetDifficultyLevel takes a level and a force flag, NextLevel takes
 * none, and AdjustCarBehavior takes one carBehavior. Unity calls Awake before Start.
 */
using System;
using UnityEngine;

[Serializable]
public class difficultyProgression : MonoBehaviour
{
	public GlobalState globalState;

	public trafficDirector td;

	public playerScript plyr;

	/// <summary>
	/// Private and not serialized, so it starts at 0 on each load, separate from the public
	/// startingDifficulty.
	/// </summary>
	private int difficultyLevel;

	public int startingDifficulty;

	public BikeState bikeState;

	public float musicPitch;

	public bool optionSpawnCops;

	private float loopbackLevel;

	public bool hasShownWheelieTip;

	public AudioClip speedUpSound;

	public string currentCharacter;

	private AudioSource _audio;

	private BikeSettings bikeSettings;

	private bool receivesWindowGifts;

	/// <summary>
	/// Public but hidden from the Inspector; it still serializes, like curGameMode,
	/// survivalLevelSet and difficultyLevels.
	/// </summary>
	[HideInInspector]
	public int curWindowGiftProbability;

	private bool achv_firstTunnel;

	private int totalCars;

	[HideInInspector]
	public int curGameMode;

	private int curLevel;

	private StoryLevelSettings curStoryLevel;

	private float loopbackDistance;

	private bool gotLoopbackDistance;

	[HideInInspector]
	public int survivalLevelSet;

	[HideInInspector]
	public DifficultyLevel[] difficultyLevels;

	public CarDifficultyEntry[] carEntries;

	/// <summary>
	/// Private and not serialized, so it starts null rather than holding a copy of carEntries.
	/// </summary>
	private CarDifficultyEntry[] defaultCarEntries;

	public void AdjustCarBehavior(carBehavior cb)
	{
	}

	/// <summary>
	/// Takes a level number and a force flag; valid indexes into difficultyLevels run from 0 to
	/// Length - 1.
	/// </summary>
	public void SetDifficultyLevel(int level, bool force)
	{
	}

	public void NextLevel()
	{
	}

	public void Awake()
	{
	}

	public void SetMaxSpeed()
	{
	}

	public void SetCurrentBikeLevels()
	{
	}

	public void SetSurvivalModeLevels()
	{
	}

	public void Start()
	{
	}

	public void Restart()
	{
	}

	public void OnEnterTunnel()
	{
	}

	public void Main()
	{
	}
}
