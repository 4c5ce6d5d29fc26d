/*
 * A Unity component referencing a player script, a pause menu object and GlobalState, with public
 * OnFingerUp and Restart.
 */
using UnityEngine;

[System.Serializable]
public class PauseButton : MonoBehaviour
{
    public playerScript plyrScript;
    public GameObject pauseMenu;
    public GlobalState glblState;
    
    public virtual void  OnFingerUp (){}
	
	public virtual void  Restart (){}
	
	public virtual void  Main (){}
}
