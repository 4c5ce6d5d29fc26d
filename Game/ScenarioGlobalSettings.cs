/*
 * Data-only component of scenario-wide settings. Its first three fields have the same types in the
 * same order as WarningIcon.SetLaneWarnings's parameters.
 */
using System;
using UnityEngine;

[Serializable]
public class ScenarioGlobalSettings : MonoBehaviour
{
	public LaneTypes[] warningLaneTypes;

	public string scenarioWarningText;

	public bool isJumpScenario;

	public bool useGlobalSpeed;

	public float speed;

	public bool spawnTrafficImmediatlyAfterScenario;

	public float scenarioScaleFactor;

	public void Main()
	{
	}
}
