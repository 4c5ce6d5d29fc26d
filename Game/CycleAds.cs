/*
 * Unity calls OnDisable when this component is disabled and Update every frame while it is
 * enabled.
 */
using UnityEngine;

[System.Serializable]
public class CycleAds : MonoBehaviour
{
	
	
	public virtual void  OnDisable (){}
	
	
	public virtual void  Update (){}
	
	
	public virtual void  Main (){}
	
}
