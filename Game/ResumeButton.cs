/*
 * A Unity component referencing a player script, pause button and menu objects and GlobalState,
 * with a resetTilt flag; Unity calls OnEnable on each enable.
 */
using UnityEngine;

[System.Serializable]
public class ResumeButton : MonoBehaviour
{
    public playerScript plyrScript;
    public GameObject pauseButton;
    public GameObject pauseMenu;
    public GlobalState glblState;
    
    public bool resetTilt;
    
    public virtual void  OnEnable (){}

    

    public virtual void Main() { }
}
