/*
 * A Unity component with public ScrollOut and ScrollBack methods; Unity calls Update each frame.
 */
using UnityEngine;

[System.Serializable]
public partial class ScrollPause : MonoBehaviour
{
    public virtual void Update()
    {

    }

    public virtual void ScrollOut()
    {
    }
	
	public virtual void ScrollBack()
    {
    }
	
    public virtual void Main() { }
}
