/*
 * Turns a finger-up into a SendMessage to a set of targets, using the first function name and the
 * first value. It acts only on the main menu when no trafficDirector is assigned, and only while
 * paused when one is. The targets are either every object carrying any of tagNames or the
 * gameObjectToCallFunction list.
 */
using UnityEngine;

[System.Serializable]
public partial class ArrowButton : MonoBehaviour 
{
	public GameObject[] gameObjectToCallFunction;
	public bool useTag;
	public string[]  tagNames;
	public string[] functionName;
	public float[] functionValue;
	public GameObject  trafficDirector;
	
	public virtual void OnFingerUp () {
	
		// turn off this button if no traffic director...
		if (trafficDirector == null) 
		{
			
			// Only index 0 of functionName and functionValue is used, so both arrays need at least
			// one entry.
			if (GameMode.currentGameState == GameState.StateMainMenu) 
			{
			SendMessageToAllTargets(functionName[0],functionValue[0]);
			}
		}
		// or if we have a traffic director and the game is paused.
		else if (GameMode.currentGameState == GameState.StatePaused) 
		{
			SendMessageToAllTargets(functionName[0],functionValue[0]);
		}
		
	}
	
	/// <summary>
	/// DontRequireReceiver lets targets without the method ignore the call. A tag listed twice in
	/// tagNames messages its objects twice.
	/// </summary>
	public virtual void SendMessageToAllTargets (string message, float value) {
		if (useTag) 
		{
			foreach (string tagName in tagNames) 
			{
				foreach (GameObject target in GameObject.FindGameObjectsWithTag(tagName)) 
				{
					target.SendMessage(message, value, SendMessageOptions.DontRequireReceiver);
				}
			}
		}
		else 
		{
			foreach (GameObject target in gameObjectToCallFunction) 
			{
				target.SendMessage(message, value, SendMessageOptions.DontRequireReceiver);
			}
		}
	}
	
	public virtual void Main () {
	}
	
}
