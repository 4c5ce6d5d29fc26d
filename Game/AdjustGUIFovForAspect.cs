/*
 * Holds three inspector flags for camera roles; its Awake and Main methods do nothing.
 */
using UnityEngine;

[System.Serializable]
public class AdjustGUIFovForAspect : MonoBehaviour {
	public  bool gameCamera = false;
	public  bool menuUICamera = false;
	public  bool charSelectUI = false;
	public virtual void Awake () {
	}
	
	public virtual void Main () {
	}
	
}
