/*
 * A Unity component holding AchievementUI and GlobalState references and a public ask flag.
 */
using UnityEngine;

[System.Serializable]
public partial class Menu : MonoBehaviour
{
    public AchievementUI achievementUI;
    public GlobalState glblState;
    public bool ask;
   
    public virtual void  Main (){}
}
