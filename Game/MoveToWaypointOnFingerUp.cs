/*
 * A Unity component pointing at a Waypoints object and a CharSelectBackButton, with a flag and an
 * index naming the waypoint used in OnFingerUp.
 */
using UnityEngine;

[System.Serializable]
public class MoveToWaypointOnFingerUp : MonoBehaviour
{
    public bool goToPreviousWaypoint;
    public int waypointIndex;
    public Waypoints waypointFollower;
    public CharSelectBackButton charSelectBackButton;
    public virtual void OnFingerUp()
    {
       
    }

    public virtual void Main() { }
}
