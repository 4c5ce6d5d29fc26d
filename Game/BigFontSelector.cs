/*
 * Switches a TextMesh to a big font and material when player data asks for it or forceBigFont is
 * set. It can also enlarge the characters and wrap the object in a new parent. Awake can run more
 * than once, so appliedBigFont keeps the scaling and wrapping to the first pass while the font and
 * material are reapplied every time.
 */
using UnityEngine;

[System.Serializable]
public class BigFontSelector : MonoBehaviour 
{
	public UnityEngine.Font bigFont;
	public UnityEngine.Material bigMaterial;

	public bool forceBigFont;
	
	public TextMesh textMesh;
	public bool createdHeirarchy;
	
	public bool autoAdjustScale;
	
	private bool appliedBigFont;

	public virtual void Awake () 
	{
		textMesh = gameObject.GetComponent(typeof(TextMesh)) as TextMesh;
		
		// && binds tighter than ||, so forceBigFont alone turns the swap on even when no player
		// data instance exists.
		if (PlayerDataModel.instance != null && PlayerDataModel.instance.ShouldUseBigFont() || forceBigFont) 
		{
			if (bigFont != null) 
			{
				textMesh.font = bigFont;
				
				if (autoAdjustScale && !appliedBigFont) 
				{
					// Only the first call grows the text; StartBonus calls Awake again.
					textMesh.characterSize *= 1.5f;
				}
			}
			
			if (bigMaterial != null) 
			{
				renderer.material = bigMaterial;
			}
			
			// The new parent takes over the object's old local position, rotation and scale, and
			// the object then sits at its origin under it. A parent named LanguageDisplay is first
			// shrunk to 0.009 before the new parent is inserted.
			if (createdHeirarchy && !appliedBigFont) 
			{
				if (transform.parent.name == "LanguageDisplay") 
				{
					transform.parent.localScale = new Vector3(0.009f, 0.009f, 0.009f);
				}
				var newGo = new GameObject();
				Transform newTransform = newGo.transform;
				newTransform.parent = transform.parent;
				newTransform.localPosition = transform.localPosition;
				newTransform.localRotation = transform.localRotation;
				newTransform.localScale = transform.localScale;
				transform.parent = newTransform;
				transform.localPosition = Vector3.zero;
			}
			appliedBigFont = true;
		}
	}
	
	public virtual void Main () 
	{
	}
	
}
