/*
 * A Unity component holding speed, amplitude, offset, a start time and a transform; Unity calls
 * Awake once, OnEnable on each enable, and Update every frame.
 */
using UnityEngine;

[System.Serializable]
public class Pulse : MonoBehaviour
{
    public float speed;
    public float amplitude;
    /// <summary>
    /// Public and serialized, so it can be assigned in the inspector or left for code to set.
    /// </summary>
    public Transform _transform;
    public float startTime;
    public float offset;
    
	
	public virtual void  Awake (){}
	
	public virtual void  OnEnable (){}
	
	
	public virtual void  Update (){}
	

	public virtual void  Main (){}
}
