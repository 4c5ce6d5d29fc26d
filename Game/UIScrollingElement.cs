/*
 * Slides this object along one local axis between a start value and the position it had in Awake.
 * Show and Hide each cancel any running slide, then start the Scroll coroutine. Scroll
 * interpolates by scaled time and calls SetScrollPos every frame, then sets finishedScrolling when
 * it ends.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class UIScrollingElement : MonoBehaviour
{
    /// <summary>
    /// Public and serialized, so it can be set in the inspector per instance.
    /// </summary>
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
    
    
    
    /// <summary>
    /// The shown position, captured in Awake; Show scrolls toward it and Hide scrolls away from it.
    /// </summary>
    private float scrollEndPos;

    public virtual void Awake()
    {
        // Vector3's indexer accepts only 0, 1 or 2, so any other scrollAxis throws
        // IndexOutOfRangeException here and in SetScrollPos.
        scrollEndPos = transform.localPosition[scrollAxis];
    }

    public virtual void Show(float duration)
    {
        // StopAllCoroutines cancels every coroutine started on this component, so a Hide in
        // progress cannot fight this Show. The new slide restarts from scrollStartPos, not from
        // the current position, and finishedScrolling stays false until it ends.
        StopAllCoroutines();
        // StartCoroutine runs Scroll at once up to its first yield, so the object jumps to
        // scrollStartPos in this same call.
        StartCoroutine(Scroll(scrollStartPos, scrollEndPos, duration));
    }

    public virtual void Hide(float duration)
    {
        StopAllCoroutines();
        // Same cancel-then-start order as Show, reversed: it begins at scrollEndPos and ends at
        // scrollStartPos.
        StartCoroutine(Scroll(scrollEndPos, scrollStartPos, duration));
    }

    private IEnumerator Scroll(float from, float to, float duration)
    {
        finishedScrolling = false;
        // Time.time is scaled time; with Time.timeScale at 0 it stops, so the slide does not move
        // until time resumes.
        float startTime = Time.time;
        // A duration of zero or less skips the loop, so the object snaps to the target and
        // finishes in the same call; it also keeps the division below from ever running with zero.
        while (Time.time < startTime + duration)
        {
            // Fraction of the slide elapsed, from 0 toward 1. For example, 0.5 s into a 2 s slide
            // gives t = 0.25.
            float t = (Time.time - startTime) / duration;
            // With t = 0.25 from 0 to 10, linear gives 2.5. SmoothStep gives 0.25² × (3 − 2 ×
            // 0.25) = 0.15625, so 1.5625, easing in and out.
            SetScrollPos(Mathf.Lerp(from, to, scrollSmooth ? Mathf.SmoothStep(0f, 1f, t) : t));
            // Yielding any value other than a special instruction, here the int 0, waits one
            // frame.
            yield return 0;
        }
        // The loop stops before t reaches 1, so this sets the exact target.
        SetScrollPos(to);
        finishedScrolling = true;
    }

    private void SetScrollPos(float pos)
    {
        Vector3 position = transform.localPosition;
        // localPosition returns a copy of the struct, so changing one axis needs this copy, edit
        // and reassign; editing the property's component directly would not compile.
        position[scrollAxis] = pos;
        transform.localPosition = position;
    }

    public virtual void OnEnable()
    {
    }

    public virtual void OnDisable()
    {
    }
    

    public virtual void Main() { }
}
