/*
 * Component for a three-part bar with top, middle and bottom Transforms, a Renderer for the
 * middle, an orientation, a size and a handle scale. SetRegion has two overloads: one takes only
 * min and max corners, the other adds a bar position and size. SetBarPosition takes those two
 * values on their own. ScrollView holds an array of these.
 */
using System;
using UnityEngine;

[Serializable]
public class Scrollbar : MonoBehaviour
{
	public Transform _transform;

	public Renderer middleRenderer;

	public ScrollbarOrientation orientation;

	public Transform middle;

	public Transform top;

	public Transform bottom;

	public float size;

	public float handleScale;

	/// <summary>
	/// Private handle Transforms are not serialized, so they start null.
	/// </summary>
	private Transform topHandleTransform;

	private Transform bottomHandleTransform;

	/// <summary>
	/// Editor-only message, called when the component is added or reset.
	/// </summary>
	public void Reset()
	{
	}

	public void SetOrientation(ScrollbarOrientation _orientation)
	{
	}

	public void SetRegion(Vector2 _min, Vector2 _max)
	{
	}

	public void SetRegion(Vector2 _min, Vector2 _max, float barPositionPercent, float barSizePercent)
	{
	}

	public void SetBarPosition(float barPositionPercent, float barSizePercent)
	{
	}

	public void Main()
	{
	}
}
