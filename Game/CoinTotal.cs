/*
 * Shows the player's coin total in the scene object named CoinCount, and saves player data when a
 * CheckPoint waypoint is reached.
 */
using UnityEngine;

[System.Serializable]
public class CoinTotal : MonoBehaviour 
{
    private TextMesh curTextMesh;
    
    public virtual void Awake () {
        curTextMesh = GameObject.Find("CoinCount")  == null ? null : GameObject.Find("CoinCount").GetComponent<TextMesh>();
	}
	
	public virtual void RefreshCoinAmount () {
        // Looks the text up again on each refresh, so a CoinCount object created after Awake is
        // still found. With none present, nothing is written.
        curTextMesh = GameObject.Find("CoinCount")  == null ? null : GameObject.Find("CoinCount").GetComponent<TextMesh>();
        
        if (curTextMesh != null) {
            curTextMesh.text = PlayerBikeController.GetCurrentCoinTotal().ToString();
        }
	}
	
	public virtual void OnWaypointReached (Waypoints waypoints) {
		if (waypoints.tag == "CheckPoint") {
			if(PlayerDataModel.instance != null) {
				PlayerDataModel.instance.SaveNow();
			}
		}
	}
	
	public virtual void Main () {
	}
}
