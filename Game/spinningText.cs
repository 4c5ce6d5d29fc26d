/*
 * A Unity component holding start and end scale and spin values, a start time, a speed and a
 * TextMesh. StartAnimation takes the text to show. Unity calls Start once and Update every frame.
 */
using UnityEngine;

[System.Serializable]
public class spinningText : MonoBehaviour
{
	public float startScale;
	public float endScale;
	public float startSpin;
	public float endSpin;
	/// <summary>
	/// Public and serialized, so it can be set in the inspector or at runtime.
	/// </summary>
	public float startTime;
	public float spd;
	public TextMesh textMesh;

	public virtual void  Update (){}
	
	
	public virtual void  Start (){}
	
		
	public virtual void  StartAnimation ( System.String txt  ){}

    public virtual void  Main (){}
}
