/*
 * A Unity component keeping a CharSelectScreen prefab reference, with handlers for ride, back and
 * finger-up events; Unity calls OnEnable on each enable.
 */
using UnityEngine;

[System.Serializable]
public class CharacterReselect : MonoBehaviour
{
    public CharSelectScreen charSelectScreenPrefab;
    
    
    
	public virtual void  OnRideButtonPressed (){}
	
	
	public virtual void  OnCharSelectBackButtonPressed (){}
	
	
	public virtual void  OnFingerUp (){}
	
	
	public virtual void  OnEnable (){}

	
    public virtual void  Main (){}
}
