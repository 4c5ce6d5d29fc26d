/*
 * A Unity component holding from and to vectors, orientation and exit flags, an amplitude and a
 * magnitude; Unity calls Start once.
 */
using UnityEngine;

[System.Serializable]
public partial class SelectScreenAnimation : MonoBehaviour
{
    private Transform _transform;
    /// <summary>
    /// Vector3 is a struct, so these serialized fields store their own values per instance.
    /// </summary>
    public Vector3 elemFrom;
    public Vector3 elemTo;
    public bool topFront;
    public bool vertical;
    public bool exited;
    public float amplitude;
    public float mag;

    public virtual void Start()
    {
    }
    public virtual void Main() { }
}
