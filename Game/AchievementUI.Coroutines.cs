/*
 * Paces achievement display: the show routine waits 0.3 s and then one frame, while the hide
 * routine first tells AchievementManager to hide and then waits the same.
 */
using UnityEngine;
using System;
using System.Collections;

public partial class AchievementUI : MonoBehaviour
{
	
	IEnumerator ShowAchievementDelayed( AchievementDesc achievement )
	{
			yield return new WaitForSeconds( 0.3f );
			yield return 0;
	}
	
	IEnumerator HideAchievementDelayed( AchievementDesc achievement )
	{
			AchievementManager.getInstance().HideAchievements();
			yield return new WaitForSeconds( 0.3f );
			yield return 0;
	}
	
}
