/*
 * Static level-loading entry points that act through one stored instance. Show activates that
 * instance's game object. Hide and LoadLevel do nothing.
 */
using UnityEngine;

public class Loader : MonoBehaviour {
	static Loader myInstance;

	// Use this for initialization
	void Awake () {
		
	}
	
	static void Show() {
		myInstance.gameObject.SetActive(true);
	}
	
	static void Hide() {
	}
	
	
	/////////////////////////////////////////////////////////////////////

	public static void LoadLevel(int levelNum) {
	}

}
