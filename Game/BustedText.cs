/*
 * A text component that hides its own object in Awake. Each time the object is enabled, it starts
 * the AnimateLetters coroutine. ChangeText replaces the displayed string.
 */
using UnityEngine;

[System.Serializable]
public partial class BustedText : MonoBehaviour 
{
	private Transform _transform;
	private float initialScale;
	private float scale;
	private TextMesh textMesh;

	public virtual void Awake () {
		this._transform = this.transform;
		this.textMesh = GetComponent<TextMesh>();
		this.gameObject.SetActive(false);
	}
	
	public virtual void OnEnable () {
		this.StartCoroutine(this.AnimateLetters());
	}
	
	public virtual void ChangeText (string text) {
		this.textMesh.text = text;
	}
	
	public virtual void Main () {
	}
	
}
