using UnityEngine;

/// <summary>
/// Gives access to the achievement pop-ups in the scene.
/// </summary>
public class AchievementManager
{
	private static AchievementManager myInstance;

	public static AchievementManager getInstance ()
	{
		if (myInstance == null)
		{
			myInstance = new AchievementManager();
		}
		return myInstance;
	}

	/// <summary>
	/// Slides every shown achievement pop-up out.
	/// </summary>
	public virtual void HideAchievements ()
	{
		foreach (AchievementUI achievementUI in Object.FindObjectsOfType(typeof(AchievementUI)))
		{
			UIScrollingElement scrolling = achievementUI.GetComponent(typeof(UIScrollingElement)) as UIScrollingElement;
			scrolling.Hide(achievementUI.achievementScrollDuration);
		}
	}
}
