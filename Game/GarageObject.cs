/*
 * A Unity component holding a button renderer, menu and story-map references, an inventory
 * controller and a GameMode. SetGameMode takes a float, and ScrollDown takes an amount.
 */
using UnityEngine;

[System.Serializable]
public class GarageObject : MonoBehaviour
{
	public Renderer garageButtonRenderer;
	public ScrollTextUi mainMenu;
    public GameObject storyMapObject;
    public BikeInventoryController inv;
    
    private bool hasLoadedContent;
    /// <summary>
    /// Public and serialized, so its value can be set per scene in the inspector.
    /// </summary>
    public GameMode gameMode;

    public virtual void SetGameMode(float mode)
    {
    }

    public virtual void ScrollDown(float scrollAmount)
    {
    }


    public virtual void Main() { }
}
