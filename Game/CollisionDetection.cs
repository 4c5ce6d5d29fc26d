/*
 * On a trigger entry, optionally filtered by the other object's tag, disables its own collider. It
 * can then broadcast the first entry of tagMessages to the other object's hierarchy and destroy
 * itself.
 */
using UnityEngine;

[System.Serializable]
public class CollisionDetection : MonoBehaviour 
{
	public string[] objectsToSendMessageTag;
	public string[] tagMessages;
	public bool broadcastMessage;
	public bool destroyOnCollision;
	public bool disableCollision;
	public float disableTime;
	public bool checkForSpecificTag;
	public string colliderTag;
	private float collisionHitTime;
	private GameObject currentGameObject;
	
	public virtual void OnTriggerEnter (Collider other) 
	{
		if(other.transform == null) 
		{
			return;
		}
		
		currentGameObject = other.gameObject;
		
		if(checkForSpecificTag && currentGameObject.tag !=  colliderTag) 
		{
			return;
		}
		
		// Turning the collider off blocks later entries, even when nothing is broadcast.
		collider.enabled = false;
		if(broadcastMessage) 
		{
			other.transform.BroadcastMessage(tagMessages[0],SendMessageOptions.DontRequireReceiver);
		}

		if (this.destroyOnCollision) {
			Destroy(gameObject);
		}

	}
	
	public virtual void Update () {
	}
	
	public virtual void Main () 
	{
	}
	
}
