/*
 * A Unity component whose public, inspector-editable fields hold one character entry's strings,
 * select sound, and comingSoon and secret flags.
 */
using UnityEngine;

[System.Serializable]
public class CharDescription : MonoBehaviour
{
    public string bikeSettingsName;
    public string characterName;
    public string textDescription;
    public string abilityList;
    public string jpgImageName;
    public AudioClip selectSound;
    public bool comingSoon;
    public bool secret;
    
    public virtual void  Main (){}
}
