/*
 * Drops a blob shadow under the object by raycasting down onto the Ground layer. Awake
 * instantiates shadowPrefab as a child and then disables this component, so Update only runs after
 * some other code enables it. OnEnable and OnDisable show and hide the shadow. The shadow fades
 * and shrinks with height above the ground and fades out when the ray hits nothing.
 */
using UnityEngine;

[System.Serializable]
public class BlobShadow : MonoBehaviour 
{
	private Transform _transform;
	private Renderer _renderer;
	private GameObject  shadowObject;
	private Renderer  shadowObjectRenderer;
	private Transform  shadowObjectTransform;
	public  GameObject shadowPrefab;
	
	public  float shadowStrength = 1.0f;
	public  float attenuationScale = 1.0f;
	public  Transform  keyOffTransform;
	public  bool shadowFollowsParentObject = true;
	public  bool scaleXAxis = true;
	public  bool scaleYAxis = false;
	public  bool setEulerToZero = false;
	private float shadowAlpha;
	private bool didStart;
	
	public virtual void OnEnable () {
		if(this.shadowObject != null) {
			this.shadowObjectTransform.active = true;
			this.shadowObjectTransform.localScale = Vector3.one;
			this.shadowAlpha = 1.0f;
		}
	}
	
	public virtual void Awake () {
		this._transform = this.transform;
		this._renderer = this.renderer;
		if(this.shadowPrefab != null) {
			this.SetupShadowObject();
		}
		
		// With the component off, Update does not run until something enables it again.
		this.enabled = false;
	}
	
	public virtual void OnDisable () {
		if(this.shadowObject != null) {
			this.shadowObject.transform.active = false;
		}
	}
	
	public virtual void SetupShadowObject () {
		// A second setup detaches the previous shadow from this object and drops the reference
		// before making a new one.
		if(this.shadowObject != null) {
			this.shadowObjectTransform.parent = null;
			this.shadowObject = null;
		}
		this.shadowObject = (GameObject)GameObject.Instantiate(this.shadowPrefab,this._transform.position,this._transform.rotation);
		this.shadowObjectRenderer = this.shadowObject.GetComponent<Renderer>();
		this.shadowObjectTransform = this.shadowObject.transform;
		this.shadowObjectTransform.parent = this._transform;
	}
	
	public virtual void Update () {
		var ray = new Ray(this._transform.position,new Vector3(0,-1,0));
		var offsetPos = this._transform.position;
		// With keyOffTransform set, the ray starts 0.25 below that transform, and heights are
		// measured from that transform instead of from this object.
		if(this.keyOffTransform != null) {
			offsetPos = this.keyOffTransform.position;
			var maxYPos = (offsetPos.y - 0.25f);
			ray = new Ray(new Vector3(offsetPos.x,maxYPos,offsetPos.z),new Vector3(0,-1,0));
		}
		// A hidden shadow stops here, after the ray has been built.
		if(this.shadowObject != null && this.shadowObject.transform.active == false) {
			return;
		}
		
		var hit = new RaycastHit();

		// Casts at most 20 units down, against the Ground layer mask only.
		if(Physics.Raycast(ray,out hit,20.0f,Layers.Ground)) 
		{
			var hitPos = hit.point;
			// Height below the origin is clamped to 0..3. Ground 2 below with attenuationScale 1
			// gives alpha 1/2 = 0.5, and anything within 1 unit clamps to 1. At exactly 0 the
			// float division gives infinity, which also clamps to 1.
			var yDist = Mathf.Clamp(hitPos.y - offsetPos.y,-3.0f,0.0f);
			var yAbs = Mathf.Abs(yDist);
			var alphaVal = (1.0f / (yAbs * this.attenuationScale));
			var clampAlphaVal = Mathf.Clamp(alphaVal,0.0f,1.0f);
			// Eases from the last frame's alpha toward the target.
			clampAlphaVal = Mathf.Lerp(this.shadowAlpha,(clampAlphaVal * this.shadowStrength),Time.deltaTime * 20.0f);
			this.shadowAlpha = clampAlphaVal;
			// Scale follows alpha from half size at alpha 0 to full size at alpha 1. Z always
			// scales; X and Y scale only when their flags are set.
			var scaleVal = Mathf.Lerp(0.5f,1.0f,clampAlphaVal);
			this.shadowObjectTransform.localScale = new Vector3((this.scaleXAxis ? scaleVal : 1),(this.scaleYAxis ? scaleVal : 1),scaleVal);
			Color shadowColor = this.shadowObjectRenderer.material.color;
			shadowColor.a = clampAlphaVal;
			this.shadowObjectRenderer.material.color = shadowColor;
			
			// Takes the rotation of the hit object rather than the surface normal, and snaps only
			// y to the hit point, so x and z follow the parent.
			this.shadowObject.transform.rotation = hit.transform.rotation;
			Vector3 shadowPosition = this.shadowObject.transform.position;
			shadowPosition.y = hitPos.y;
			this.shadowObject.transform.position = shadowPosition;
			return;
		}
		else 
		{
			// With no ground hit, alpha eases toward 0 at the same rate, so the shadow fades out
			// instead of vanishing at once.
			var clampAlphaVal = 0.0f;
			clampAlphaVal = Mathf.Lerp(this.shadowAlpha,(clampAlphaVal * this.shadowStrength),Time.deltaTime * 20.0f);
			this.shadowAlpha = clampAlphaVal;
			var scaleVal = Mathf.Lerp(0.5f,1.0f,clampAlphaVal);
			this.shadowObjectTransform.localScale = new Vector3((this.scaleXAxis ? scaleVal : 1),(this.scaleYAxis ? scaleVal : 1),scaleVal);
			Color shadowColor = this.shadowObjectRenderer.material.color;
			shadowColor.a = clampAlphaVal;
			this.shadowObjectRenderer.material.color = shadowColor;
		}
	}
	
	public virtual void Main () {
	}
	
}
