/*
 * Plain serializable record of one difficulty stage: a stage name, a flag, three speed-related
 * floats, a roadstrip sequence number and a gift probability. difficultyProgression holds an array
 * of these, hidden from the Inspector.
 */
using System;
using UnityEngine;

[Serializable]
public class DifficultyLevel
{
	public string stageName;

	public bool noRandomCars;

	public float playerSpeed;

	public float laneChangeMultiplier;

	public float laneChangeWarningTimeMultiplier;

	public int roadstripSequence;

	public int windowGiftProbability;

	public DifficultyLevel(string _stageName, Vector2 _carFrequencyRange, float _playerSpeed, float _laneChangeMultiplier, float _laneChangeWarningTimeMultiplier, int _roadstripSequence, int _windowGiftProbabitity)
	{
	}
}
