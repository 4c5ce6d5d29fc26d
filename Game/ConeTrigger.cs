/*
 * Passes trigger entries to the ConeHandler on its parent, switching cone checks on or off
 * according to activates.
 */
using UnityEngine;

[System.Serializable]
public class ConeTrigger : MonoBehaviour {
	
	private ConeHandler coneHandler;
	public bool activates;
	
	public virtual void Awake () {
		// The parent must have a ConeHandler.
		coneHandler = transform.parent.GetComponent<ConeHandler>();
	}
	
	public virtual void OnTriggerEnter () {
		if (this.activates == true) {
			this.coneHandler.ActivateCones();
		}
		else {
			this.coneHandler.DeactivateCones();
		}
	}
	
	public virtual void Main () {
	}
	
}
