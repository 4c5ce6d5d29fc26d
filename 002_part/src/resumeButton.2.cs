using UnityEngine;
using System;

/// <summary>
/// Has no members; only its presence on a GameObject matters.
/// </summary>
[Serializable]
public class ResumeButton : MonoBehaviour
{
}
