using UnityEngine;

[System.Serializable]
public class UIScrollingElement : MonoBehaviour
{
    public float yieldOnStartTime;
    public bool scrollOnStart;
    public int scrollAxis;
    // 0 is x
    // 1 is y
    // 2 is z
    public float scrollStartPos;
    public float scrollDuration;
    public bool scrollSmooth;

    [HideInInspector]
    public bool finishedScrolling;
    
    
    
    private float scrollEndPos;

    public virtual void Awake()
    {
    }

    public virtual void OnEnable()
    {
    }

    public virtual void OnDisable()
    {
    }
    

    public virtual void Main() { }
}
