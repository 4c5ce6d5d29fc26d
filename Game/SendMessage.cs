/*
 * A Unity component holding a target object and two message strings, one for finger up and one for
 * finger down, with matching handlers.
 */
using UnityEngine;

[System.Serializable]
public class SendMessage : MonoBehaviour
{
    public GameObject targetObject; 

    public string fingerUpMessage;
    
    public string fingerDownMessage;
    
    
    public virtual void  OnFingerUp (){}
    
    
    public virtual void  OnFingerDown (){}
    
    public virtual void  Main (){}
}
