/*
 * A serializable behaviour with no fields or methods of its own.
 */
using UnityEngine;

[System.Serializable]
public class Story_CopScenario : MonoBehaviour
{
}
