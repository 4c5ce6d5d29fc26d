/*
 * A Unity component holding a sound clip and references to a ScrollTextUi and a GarageObject, with
 * a public DoButton and finger handlers.
 */
using UnityEngine;

[System.Serializable]
public class GarageButton : MonoBehaviour
{
    public AudioClip bikeInGear;
    public ScrollTextUi mainMenu;
    public GarageObject garageObject;

	
	public virtual void  DoButton (){}
	
	
	public virtual void  OnFingerDown (){}
	
	
	public virtual void  OnFingerUp (){}
	
	
    public virtual void Main() { }
}
