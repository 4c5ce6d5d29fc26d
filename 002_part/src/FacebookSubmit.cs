using UnityEngine;

[System.Serializable]
public class FacebookSubmit : MonoBehaviour
{
    public AchievementUI achievementUI;
    
    
  
    public virtual void  Main (){}
}
