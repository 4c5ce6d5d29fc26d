/*
 * Places the object on x by time since the level loaded. It sits at -6250 while createTime <= time
 * < destroyTime, and at 540 before and after that window.
 */
using UnityEngine;

[System.Serializable]
public class AdHider : MonoBehaviour 
{
	public float createTime;
	public float destroyTime;
	
	/// <summary>
	/// Parks the object off screen before the first Update chooses its position.
	/// </summary>
	public virtual void Start () 
	{
		Vector3 startPosition = transform.position;
		startPosition.x = -6250;
		transform.position = startPosition;
	}

	public virtual void Update () 
	{
		if (Time.timeSinceLevelLoad >= createTime && Time.timeSinceLevelLoad < destroyTime) 
		{
			Vector3 hiddenPosition = transform.position;
			hiddenPosition.x = -6250;
			transform.position = hiddenPosition;
		}
		else 
		{
			// Writes the position only when it is not already at 540.
			if (transform.position.x != 540) 
			{
				Vector3 shownPosition = transform.position;
				shownPosition.x = 540;
				transform.position = shownPosition;
			}
		}
	}
	
	public virtual void Main () 
	{
	}

}
