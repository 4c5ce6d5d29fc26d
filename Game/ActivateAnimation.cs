/*
 * Each time the object is enabled, fires one burst from its legacy particle emitter, if the object
 * has one.
 */
using UnityEngine;

[System.Serializable]
public class ActivateAnimation : MonoBehaviour 
{
    public virtual void OnEnable () {
        if(this.particleEmitter != null) {
            this.particleEmitter.Emit();
        }
	}
	
	public virtual void OnDisable () {
	}
	
	public virtual void Main () {
	}
	
}
