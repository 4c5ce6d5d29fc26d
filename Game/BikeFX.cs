/*
 * Holds three legacy particle emitters for normal exhaust, wheelie exhaust and overheating, all
 * null by default.
 */
using UnityEngine;

[System.Serializable]
public class BikeFX : MonoBehaviour {
	public  ParticleEmitter exhaustNormal = null;
	public  ParticleEmitter exhaustWheelie = null;
	public  ParticleEmitter overheatEffect = null;
	public virtual void Main () {
	}
	
}
