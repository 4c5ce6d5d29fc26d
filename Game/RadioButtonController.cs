/*
 * A Unity component holding an array of Button objects with a default index and a
 * deactivateChildren flag. Selection is by Button or by index, and unselecting skips one index.
 * Unity calls Awake once and OnEnable and OnDisable on each toggle. ResetVariableButtons takes a
 * count and a parent object.
 */
using UnityEngine;

[System.Serializable] public class RadioButtonController : MonoBehaviour
{
    public Button[] buttons;

    public int defaultButtonIndex;
    
    public bool deactivateChildren;
    
	/// <summary>
	/// Private and not serialized, so it starts false each time the component loads.
	/// </summary>
	private bool firstActivation;
    
    /// <summary>
    /// Holds a Button reference; null until something assigns it.
    /// </summary>
    private Button curSelection;
	
	public virtual void Awake(){}
	
	
	public virtual void ResetVariableButtons( int curButtonAmount, GameObject buttonParentObject  ){}
	
	
    public virtual void DeactivateButtons()
    {

    }
    

    public virtual void OnEnable()
    {
	
    }
	

    public virtual void OnDisable()
    {
	}
	
	public virtual void OnRadioSelect()
	{
	}

    
    public virtual void OnRadioUnselect()
	{
	}

    
	/// <summary>
	/// The @ prefix lets the C# keyword object be used as a parameter name.
	/// </summary>
	public virtual void ActivateRadioChildren( GameObject @object  ,   bool  activate  ){}
		
	
	
	public virtual void UnselectRadioButtons( int ignoreIndex)
    {
	}
	
	
	public virtual void SelectRadioButton ( Button btn  ){}

	
	/// <summary>
	/// Overload of SelectRadioButton taking an int position in buttons rather than a Button.
	/// </summary>
	public virtual void SelectRadioButton ( int buttonIndex){
	}
	

    public virtual void Main() { }
}
