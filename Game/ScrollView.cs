/*
 * Scrolling component for a target GameObject seen through a GUI camera. It keeps the target's
 * Transform, scroll bounds, a Plane, a second camera with its Transform, and an array of Scrollbar
 * components alongside a Scrollbar prefab. It tracks drag state with a frame number and flag, and
 * stores the GUI camera's previous rotation, field of view and orthographic size. Unity calls
 * Reset and OnDrawGizmos only in the editor, so those two never run in a built player.
 */
using System;
using UnityEngine;

[Serializable]
public class ScrollView : MonoBehaviour
{
	public Camera guiCamera;

	public GameObject objToScroll;

	public Scrollbar scrollbarPrefab;

	/// <summary>
	/// Private and not serialized, so the array is null until code creates it.
	/// </summary>
	private Scrollbar[] scrollbars;

	public float scrollbarThickness;

	public bool autoCreateCollider;

	private Transform objToScrollTransform;

	/// <summary>
	/// A LayerMask is a bit mask where bit n selects layer n; for example, a value of 5 (binary
	/// 101) selects layers 0 and 2.
	/// </summary>
	public LayerMask scrollViewMask;

	public bool useDragControls;

	public float scrollTime;

	public bool[] movementAxes;

	/// <summary>
	/// Bounds stores a center and extents; the default value is a zero-size box at the origin.
	/// </summary>
	private Bounds scrollBounds;

	private Plane scrollPlane;

	private Camera scrollCamera;

	private Transform scrollCameraTransform;

	private Transform guiCameraTransform;

	private Transform _transform;

	private int dragFrame;

	private bool isDragging;

	private Quaternion prevGuiCamRot;

	private float prevGuiCamFov;

	private float prevGuiCamOrthoSize;

	public void OnDrawGizmos()
	{
	}

	public void Start()
	{
	}

	public void AutoCalculateLimits()
	{
	}

	public void ScrollToFitBounds(Bounds b)
	{
	}

	public void Awake()
	{
	}

	/// <summary>
	/// Editor-only: Unity calls Reset when the component is first added or reset from the
	/// Inspector.
	/// </summary>
	public void Reset()
	{
	}

	public void CalculateClippingRect()
	{
	}

	public void OnFingerUpButOut(Vector2 touchPos)
	{
	}

	public void OnFingerDown(Vector2 touchPos)
	{
	}

	public void OnFingerUp(Vector2 touchPos)
	{
	}

	public void OnFingerStay()
	{
	}

	/// <summary>
	/// Takes a MyTouch, unlike the finger methods above, which take a Vector2 touch position or
	/// nothing.
	/// </summary>
	public void OnFingerDragEx(MyTouch touch)
	{
	}

	public void RefreshScrollView()
	{
	}

	public void Update()
	{
	}

	public void Main()
	{
	}
}
