/*
 * Scrolls the main texture each frame by Time.time times scrollSpeed. It scrolls along U if u is
 * set, else along V if v is set, else along both.
 */
using UnityEngine;

[System.Serializable]
public class AnimatedUv : MonoBehaviour 
{
	public float scrollSpeed;
	public bool u;
	public bool v;
	
	public virtual void Update () 
	{
		float offset = Time.time * scrollSpeed;
		
		// u wins when both flags are set, so v then has no effect.
		if (u) 
		{
			this.renderer.material.SetTextureOffset("_MainTex", new Vector2(offset,0));
		}
		else if (v) 
		{
			this.renderer.material.SetTextureOffset("_MainTex", new Vector2(0,offset));
		}
		else 
		{
			this.renderer.material.SetTextureOffset("_MainTex", new Vector2(offset,offset));
		}
	}
	
	public virtual void Main () 
	{
	}
	
}
