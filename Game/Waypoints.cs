/*
 * A Unity component holding an array of waypoint transforms, a travel time, a move sound, start
 * options and listener objects. It tracks the current waypoint index and a stack of past indices.
 * Unity calls Awake once and OnEnable on each enable, and NotifyListeners is public.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class Waypoints : MonoBehaviour
{
    [HideInInspector]
    public bool isMoving;
    
    private int moveCount;
    
	private Transform _transform;
	
	public AudioClip soundOnMove;
	
    public float timeToTravel;
    
	public Transform[] waypoints;
	
    public bool startAtFirstWaypoint;
	
    public bool moveToSecondWaypointOnStart;
    
    public float yieldOnStartTime;

    public bool moveSmooth;
    
    public GameObject[] waypointListeners;
    
    [HideInInspector]
    public int curWaypoint;
    /// <summary>
    /// Stack&lt;int&gt; returns indices last-in first-out, so Pop gives the most recent entry; Pop
    /// on an empty stack throws InvalidOperationException.
    /// </summary>
    private Stack<int> history;

    public virtual void OnEnable()
    {
    }


    public virtual void NotifyListeners()
    {
    }
	

	public virtual void Awake()
    {
    }
    
    public virtual void Main() { }
}
