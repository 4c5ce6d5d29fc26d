/*
 * A Unity component with a TextMesh and a next-update time; Unity calls Awake once and Update
 * every frame.
 */
using UnityEngine;

[System.Serializable]
public class UpdateTapjoyPointBalance : MonoBehaviour
{
    private TextMesh textMesh;
    private float nextUpdateTime;
    
    public virtual void  Awake (){}
    
    
    public virtual void  Update (){}
    
    
    public virtual void  Main (){}
}
