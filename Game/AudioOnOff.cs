/*
 * A component whose Start and Main methods do nothing.
 */
using UnityEngine;

[System.Serializable]
public class AudioOnOff : MonoBehaviour 
{
	public virtual void Start () 
	{
	}
	
	
	public virtual void Main () 
	{
	}
	
}
