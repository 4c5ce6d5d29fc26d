/*
 * A Unity component with private connection flags and a TextMesh; Unity calls Start once and
 * Update every frame.
 */
using UnityEngine;

[System.Serializable]
public class ConnectFacebook : MonoBehaviour
{
	private bool isConnected;
	private bool didLogIn;
	
	private TextMesh textMesh;
	
	
	public virtual void  Update (){}
	
	
	public virtual void  Start (){}
	

	public virtual void  OnFingerUp (){}

	
	public virtual void  Main (){}
}
