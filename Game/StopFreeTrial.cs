/*
 * A Unity component with a TextMesh and a refresh time. Unity calls Awake once, OnEnable on each
 * enable, and OnBecameVisible when a renderer on this object becomes visible to any camera.
 */
using UnityEngine;

[System.Serializable]
public partial class StopFreeTrial : MonoBehaviour
{
    private TextMesh textMesh;
    
    private float nextRefreshTime;
    
    public virtual void  Awake (){}
    
    
    public virtual void  Refresh (){}
    
    
    public virtual void  OnBecameVisible (){}
    
	public virtual void  OnEnable (){}

    public virtual void  Main (){}
}
