/*
 * A Unity component holding only an inspector reference to an AchievementUI.
 */
using UnityEngine;

[System.Serializable]
public partial class FacebookSubmit : MonoBehaviour
{
    public AchievementUI achievementUI;
    
    
  
    public virtual void  Main (){}
}
