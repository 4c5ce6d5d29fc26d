/*
 * A Unity component holding a point value and PickupType, and caching its transform, collider, car
 * and player references plus flare and colour timing. Unity calls Awake once, OnEnable and
 * OnDisable on each toggle, and Update every frame. SetCarBehavior lets other code pass in a
 * carBehavior.
 */
using UnityEngine;

[System.Serializable]
public class GiftPickup : MonoBehaviour
{
    /// <summary>
    /// Public and serialized, so each pickup prefab can carry its own value.
    /// </summary>
    public int pointsValue;
    
    public PickupType pickupType;

    private trafficDirector trafficDir;
    
    private GameObject objectToDisable;
    
    private Transform _transform;
    
    private Collider _collider;
    
    private carBehavior _car;
    
    private playerScript plyr;
    
    private float percent;
    
    private bool change;
    
    private float timeStamp;
    
    private float curFlareTime;
    
    /// <summary>
    /// An int named dir; it keeps the name it was given.
    /// </summary>
    private int dir;
    
    private float colorFactor;
    
    
    

	public virtual void  Awake (){}
	
	
	
	public virtual void  OnDisable (){}
	
	
	
	public virtual void  OnEnable (){}
	
	
	
	public virtual void  SetCarBehavior ( carBehavior cb  ){}
	
	
	
	public virtual void  Update (){}
	
	
	public virtual void  OnTriggerEnter (){}

    public virtual void Main() { }
}
