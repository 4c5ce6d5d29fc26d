/*
 * A Unity component with a bike name, a Button, a PurchaseItemButton, and arrays of objects named
 * to destroy or show. Unity calls Awake once and Update every frame; CheckForPurchase takes a bool
 * named awake.
 */
using UnityEngine;

[System.Serializable]
public class CharacterLockIcon : MonoBehaviour
{
    public string bikeName;
    
    public Button buttonToDestroy;
    public PurchaseItemButton purchaseItemToDestroy;
    public GameObject[] objsToDestroy;
    public GameObject[] objsToShow;
    
    private float nextCheckTime;

    private Renderer[] _renderers;
    private Renderer _renderer;


    public virtual void  Awake (){}



    public virtual void  CheckForPurchase ( bool awake  ){}
    
    
    public virtual void  Update (){}
    
    
    public virtual void  Main (){}
}
