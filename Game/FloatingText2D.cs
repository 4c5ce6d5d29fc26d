/// <summary>
/// Names its base as UnityEngine.MonoBehaviour in full, so the file needs no using directive; Unity
/// calls Update every frame.
/// </summary>
[System.Serializable]
public class FloatingText2D : UnityEngine.MonoBehaviour
{
	
	
	public virtual void  Update (){}
	
    public virtual void  Main (){}
}
