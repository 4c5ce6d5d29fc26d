using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public static class GarletecUtils {
	private static Dictionary<string, int> randDict;

	public static void StoreTransformInDictRecursively(Transform transformRoot, Dictionary<string, Transform> dict) {
		dict[transformRoot.name] = transformRoot;
		
		foreach(Transform t in transformRoot) {
			StoreTransformInDictRecursively(t, dict);
		}
	}
	
	public static void AssignTransformFromDictRecursively(Transform transformRoot, Dictionary<string, Transform> dict) {
		if(dict.ContainsKey(transformRoot.name)) {
			dict[transformRoot.name] = transformRoot;
		}
		
		foreach(Transform t in transformRoot) {
			AssignTransformFromDictRecursively(t, dict);
		}
	}

	public static void CopyTransformHeirarchy(Transform sourceTransformRoot, Transform destTransformRoot, Transform destParentTransform = null) {
		if(destTransformRoot == null) {
			#if UNITY_EDITOR
				destTransformRoot = (Transform)GameObject.Instantiate(sourceTransformRoot);
				destTransformRoot.name = sourceTransformRoot.name;
				destTransformRoot.parent = destParentTransform;
				destTransformRoot.localPosition = sourceTransformRoot.localPosition;
				destTransformRoot.localRotation = sourceTransformRoot.localRotation;
				destTransformRoot.localScale = sourceTransformRoot.localScale;
				GarletecUtils.SetLayerRecursively(destTransformRoot, destTransformRoot.gameObject.layer);
			#endif
		}
		else {
			destTransformRoot.localPosition = sourceTransformRoot.localPosition;
			destTransformRoot.localRotation = sourceTransformRoot.localRotation;
			destTransformRoot.localScale = sourceTransformRoot.localScale;
		}
		
		#if UNITY_EDITOR
			for(int i=0; i<sourceTransformRoot.childCount; i++) {
				Transform sourceChildTransform = sourceTransformRoot.GetChild(i);
				Transform destChildTransform = destTransformRoot.Find(sourceChildTransform.name);
				GarletecUtils.CopyTransformHeirarchy(sourceChildTransform, destChildTransform, destTransformRoot);
			}
		#endif
	}
	
	private static void _GetComponentsRecursively<T>(Transform rootTransform, bool includeInactive, List<T> list) where T : Component {
		if(rootTransform == null || (includeInactive == false && rootTransform.gameObject.activeInHierarchy == false)) return;
		
		T component = rootTransform.GetComponent<T>();
		if(component != null) {
			list.Add(component);
		}

			foreach(Transform t in rootTransform) {
				_GetComponentsRecursively(t, includeInactive, list);
			}
	}
	
	public static void SetLayerRecursively(Transform rootTransform, int layer) {
		if(rootTransform == null) return;
		rootTransform.gameObject.layer = layer;
		foreach(Transform t in rootTransform) {
			SetLayerRecursively(t, layer);
		}		
	}
	
	public static void AlignToBounds(GameObject obj, Bounds bounds, int axis, AlignmentSide side= AlignmentSide.Min) {
		Vector3 center = obj.renderer.bounds.center;
		Debug.Log(center + "" + bounds.extents);
		center[axis] = (side == AlignmentSide.Max) ? bounds.max[axis] : bounds.min[axis];
		obj.transform.position = center;
	}

	public static IEnumerator Shake_UI(Transform tr, float duration = 0.75f, float amt = 0.2f, float speed = 35) {
		float _amt = amt;
		Vector3 origPos = tr.localPosition;
		Vector3 destPos = tr.localPosition;
		while(duration > 0) {
			destPos = new Vector3(origPos.x + Mathf.Sin(speed * duration)*_amt, origPos.y, origPos.z);
			tr.localPosition = Vector3.Lerp(tr.localPosition, destPos, Time.deltaTime * 15);
			
			duration -= Time.smoothDeltaTime;
			_amt = amt * (duration / 0.75f);
			yield return null;
			
		}
		
		tr.localPosition = origPos;
	}

	public static IEnumerator Shake_3D(Transform tr, float duration = 0.75f, float amt = 30, float speed = 15) {
		float _amt = amt;
		Vector3 origAngles = tr.localEulerAngles;
		Vector3 destAngles = tr.localEulerAngles;
		while(duration > 0) {
			destAngles = new Vector3(origAngles.x, origAngles.y, origAngles.z + Mathf.Sin(speed * duration)*_amt);
			tr.localRotation = Quaternion.Lerp(tr.localRotation, Quaternion.Euler(destAngles), Time.deltaTime * 15);
			
			duration -= Time.smoothDeltaTime;
			_amt = amt * (duration / 0.75f);
			yield return null;
		}
		
		tr.localRotation = Quaternion.Euler(origAngles);
	}
}
