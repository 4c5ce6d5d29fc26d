/*
 * Holds an array of character prefabs and private selection state; its Awake, OnEnable and Main
 * methods do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class DrivingCharacter : MonoBehaviour {
	public GameObject[] characters;
	private int charSelect;
	private GameObject[] instantiatedChars;

	public virtual void Awake () {
	}
	
	public virtual void OnEnable () {
	}
	
	public virtual void Main () {
	}
	
}
