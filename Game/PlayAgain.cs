/*
 * A Unity component with an OnFingerUp handler and a public StartLevel; it also imports System.
 */
using UnityEngine;
using System;

[System.Serializable]
public class PlayAgain : MonoBehaviour
{
    public virtual void OnFingerUp()
    {
       
    }

    public virtual void StartLevel()
    {
    }

    public virtual void Main() { }
}
