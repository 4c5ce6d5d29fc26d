using UnityEngine;

[System.Serializable]
public class AchievementDesc {
	public string achievementId;        // Must match the ID of an actual achievements.
	public Texture2D achievementIcon;
	public Material achievementMtl;
	public string achievementTitle;
	public string achievementText;
	[HideInInspector]
	public bool completed;
	public string notes;
	/// <summary>
	/// Disabled entries are left out of the lookup, so ShowAchievement ignores their IDs, while
	/// ReportCompletedAchievements still reports them.
	/// </summary>
	public bool disabled;			// Set to true if you want to temporarily turn off an achievement's pop up.
}
