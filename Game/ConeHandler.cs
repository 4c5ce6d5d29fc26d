/*
 * Compares the player's x against a window set from the last cone position. While the player is
 * driving, it calls ConeTriggerManager's ramp or land up/down methods when the player is past
 * either edge. ConeTrigger children switch checking on and off, and CheckAndSortConePositions sets
 * the window and the cone type.
 */
using UnityEngine;

[System.Serializable]
public class ConeHandler : MonoBehaviour 
{
	private float curMaxBoundriesX;
	private float curMinBoundriesX;
	private bool checkConeBoundries = false;
	private int coneCount;
	private GameConeType curConeType;
	public  playerScript playerObject;
	public  float boundsBuffer = 300f;
	
	public virtual void Restart () {
	}
	
	public virtual void ActivateCones () {
		this.checkConeBoundries = true;
	}
	
	public virtual void DeactivateCones () {
		this.checkConeBoundries = false;
	}

	public virtual void Update () {
		if(checkConeBoundries == false) 
		{
			return;
		}

		if(playerObject == null) 
		{
			return;
		}
		
		// Calls again on every frame the player stays outside the window, not just once.
		if (playerObject.gameState == PlayerGameState.Driving) {
		if (this.curConeType == GameConeType.Ramp) {
			if (playerObject.transform.position.x > this.curMaxBoundriesX) 
			{
				ConeTriggerManager.instance.RampUp();
			}
			if (playerObject.transform.position.x < this.curMinBoundriesX) 
			{
				ConeTriggerManager.instance.RampDown();
			}
		}
		else if(this.curConeType == GameConeType.Land) 
		{
			if (playerObject.transform.position.x > this.curMaxBoundriesX) 
			{
				ConeTriggerManager.instance.LandUp();
			}
			if (playerObject.transform.position.x < this.curMinBoundriesX) 
			{
				ConeTriggerManager.instance.LandDown();
			}
		}
		}
	}
	
	public virtual void CheckAndSortConePositions (Vector3 curConePosition,ConeOrientation curConeOrientation,GameConeType coneType) {
		
		this.curConeType = coneType;
		this.checkConeBoundries = true;
		
		if(curConeOrientation == ConeOrientation.Horizontal) 
		{
			// Horizontal cones give a window from 3 below to 0.5 above the cone's x; a cone at 100
			// gives 97..100.5. Other orientations keep the old window but still switch checking
			// on.
			this.curMaxBoundriesX = curConePosition.x + 0.5f;
			this.curMinBoundriesX = curConePosition.x - 3f;
			// Also sets the static camera xBuffer, which is shared by all users of cameraRig.
			cameraRig.xBuffer = this.boundsBuffer;
		}
	}

	public virtual void Main () {
	}
}
