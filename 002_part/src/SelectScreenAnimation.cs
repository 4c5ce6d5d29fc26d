using UnityEngine;

[System.Serializable]
public class SelectScreenAnimation : MonoBehaviour
{
    public virtual void Start()
    {
    }
    public virtual void Main() { }
}
