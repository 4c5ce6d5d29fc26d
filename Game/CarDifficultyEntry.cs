/*
 * Plain serializable record, not a component, grouping four integer settings, one GameObject
 * reference and an integer array; difficultyProgression keeps public and private arrays of it.
 */
using System;
using UnityEngine;

[Serializable]
public class CarDifficultyEntry
{
	public int poolSize;

	public int startLevel;

	public int lastLevel;

	public GameObject carObject;

	public int probability;

	public int[] laneProbabilities;
}
