/*
 * Destroys its own game object right after Start, by yielding a zero-second wait in a coroutine.
 */
using UnityEngine;
using System.Collections;

public class DestroyAfterOneFrame : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		StartCoroutine(DestroyOnNextFrame());
	}
	
	IEnumerator DestroyOnNextFrame() {
		yield return new WaitForSeconds(0);
		Destroy(gameObject);
	}

}
