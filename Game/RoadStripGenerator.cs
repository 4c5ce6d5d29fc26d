/*
 * Road-sequence data and the component that owns it. RoadStripGenerator holds an array of
 * RoadSequence; each sequence has a current index and an array of RoadSequenceEntry; each entry
 * lists strip prefabs, a count, a seed and a tunnel flag, and links to a RoadStripPoolEntry of
 * GameObjects with a next index. The generator also references the player, main camera, traffic
 * director and a tunnel prefab, and keeps camera rotation fields and a transition duration.
 */
using System;
using UnityEngine;

/// <summary>
/// Internal to the assembly; the generator's pool array is private and each entry's poolEntry is
/// internal, so Unity saves none of these and they exist only at runtime.
/// </summary>
[Serializable]
internal class RoadStripPoolEntry
{
	public GameObject[] strips;

	/// <summary>
	/// Unsigned, so it can never hold a negative value; its range is 0 to 4,294,967,295.
	/// </summary>
	public uint nextStripIndex;
}

[Serializable]
public class RoadSequenceEntry
{
	public bool useRandomSeed;

	public GameObject[] stripPrefabs;

	public int count;

	public bool endWithTunnel;

	/// <summary>
	/// randomPick, curCount and poolEntry are internal, so Unity's serializer skips them; only the
	/// public fields of an entry are saved with the scene.
	/// </summary>
	internal int randomPick;

	internal int curCount;

	public int seed;

	internal RoadStripPoolEntry poolEntry;
}

[Serializable]
public class RoadSequence
{
	/// <summary>
	/// Public int, so it is serialized and any value set in the Inspector is loaded with the scene.
	/// </summary>
	public int curIndex;

	public RoadSequenceEntry[] entries;
}

[Serializable]
public class RoadStripGenerator : MonoBehaviour
{
	public int dayOffset;

	public GlobalState globalState;

	public float startOffset;

	public float stripLength;

	public GameObject tunnelPrefab;

	public GameObject instantiatedTunnel;

	public GameObject instantiatedCurvedRoad;

	/// <summary>
	/// Private and unserialized like the other private fields here, so it starts null on each load.
	/// </summary>
	private Transform[] strip;

	public playerScript playerObject;

	public Camera mainCamera;

	public trafficDirector td;

	public float cameraTransitionDuration;

	private GameObject lastPrefab;

	private float cameraTransitionStartTime;

	private Quaternion defaultCameraRot;

	private float switchPos;

	private Quaternion toCameraRot;

	private Quaternion fromCameraRot;

	private bool doCameraTransition;

	private int curSequence;

	private RoadStripPoolEntry[] pool;

	private bool setNextDifficulty;

	private bool setNextEntry;

	private int curGameMode;

	private int stripNumber;

	private StoryLevelSettings curStoryLevel;

	private float distStamp;

	private RoadStripSpawnState roadStripSpawnState;

	private bool setNextRoadstripEntry;

	public RoadSequence[] sequences;

	public void SetNextDifficulty()
	{
	}

	/// <summary>
	/// Takes an index into the sequences array; valid values run from 0 to sequences.Length - 1.
	/// </summary>
	public void NextInSequence(int sequenceIndex)
	{
	}

	/// <summary>
	/// Unity calls Update once per rendered frame and Start once before the first Update; Restart
	/// has no Unity meaning.
	/// </summary>
	public void Update()
	{
	}

	/// <summary>
	/// The Vector3, Quaternion and float parameters are named p, r and delay.
	/// </summary>
	public void StartCameraTransition(Vector3 p, Quaternion r, float delay)
	{
	}

	public void AdvanceCameraTransition()
	{
	}

	public void Restart()
	{
	}

	public void Start()
	{
	}

	public void Main()
	{
	}
}
