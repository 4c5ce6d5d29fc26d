/*
 * Deactivates its whole GameObject in Start, after that object's Awake and OnEnable calls have
 * run.
 */
using UnityEngine;

[System.Serializable]
public class DisableOnStart : MonoBehaviour 
{
	public virtual void Start () 
	{
		gameObject.SetActive(false);
	}
	
	public virtual void Main () 
	{
	}
	
}
