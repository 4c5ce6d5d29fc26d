/*
 * A Unity component holding an iPhoneKeyboard, a TextMesh, a player reference and name and length
 * values. It also keeps bounce timing and a tapToChange transform with two cached rotations. Unity
 * calls OnEnable, OnDisable and Update.
 */
using UnityEngine;

[System.Serializable]
public partial class NameField : MonoBehaviour
{
    private iPhoneKeyboard keyboard;
    
    private TextMesh textMesh;
    
    public playerScript plyr;
    
    public string oldName;

    public int stringLength;
    
    public float nextBounceTime;
    
    public Transform tapToChange;
    /// <summary>
    /// Quaternion is a struct, so these fields hold their own copies of the rotations.
    /// </summary>
    private Quaternion tapToChangeRot;
    private Quaternion myRot;

    public virtual void OnEnable() { }

    public virtual void OnDisable() { }

    public virtual void OnFingerUp() { }

    public virtual void Update() { }

    public virtual void Main() { }
}
