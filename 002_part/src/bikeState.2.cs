using UnityEngine;
using System;

/// <summary>
/// Has no members; the component only marks a GameObject and can still be found by type.
/// </summary>
[Serializable]
public class BikeState : MonoBehaviour
{
}
