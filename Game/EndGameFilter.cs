/*
 * A Unity component with public time and fade values; Unity calls OnEnable each time it is
 * enabled.
 */
using UnityEngine;

[System.Serializable]
public partial class EndGameFilter : MonoBehaviour
{
	public float localTime;
	public float fadeDensity;
	public float fadeAmount;
	
	
	public virtual void  OnEnable (){}
	
	
    public virtual void  Main (){}
}
