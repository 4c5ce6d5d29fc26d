/*
 * Holds references to two menu buttons and a radio button controller. Start waits one frame and
 * then does nothing more, and the other methods do nothing.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class AndroidMenuFixups : MonoBehaviour 
{
	public GameObject newsButton;
	public GameObject achievementsButton;
	public RadioButtonController friendsRBController;
	
	public AndroidMenuFixups () 
	{
	}
	
	public virtual void Awake () 
	{
	}
	
	public virtual IEnumerator Start () 
	{
		yield return null;
	}
	
	public virtual void Update () 
	{
	}
	
	public virtual void Main () 
	{
	}
	
}
