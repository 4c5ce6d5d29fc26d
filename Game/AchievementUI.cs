using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Shows queued achievement pop-ups one after another, each sliding in, staying and sliding out,
/// and reports completed ones to the game services.
/// </summary>
[System.Serializable]
[RequireComponent(typeof(UIScrollingElement))]
public partial class AchievementUI : MonoBehaviour 
{
	public TextMesh titleText;
	public TextMesh descText;
	public Renderer icon;
	public GameObject bg;			// the whole error box, used to turn it on or off.
	public AchievementDesc[] achievementDescs;			// contains the icons and text for each achievement.
	public float achievementScrollDuration;				// how long it takes for the achievement panel to slide up and down when it turns on.
	public float achievementStayDuration;				// how long the achievement panel stays up.
	public AudioClip achievementSound;
	public AudioSource audioSource;
	
	private float nextAchievementShowTime;				// Contains the time that this GameObject should next be set active at.
	private Dictionary<string, AchievementDesc> achievementDict;  // Lookup for AchievementDescs based on their ID.
	/// <summary>
	/// With scroll 0.5 and stay 2, one pop-up occupies the slot for 3 seconds before the next may
	/// start.
	/// </summary>
	private float achievementTotalDuration;				// 2 * achievementScrollDuration + achievementStayDuration : this is how long the whole process / animation takes.
	private UIScrollingElement scrolling;
	private int showingAchievement;
	
	public virtual void Awake () {	
		// The achievements works on a queue which is based on time;
		// whenever called, events are plonked into a queue 
		// and as and when they are scheduled to appear, appears, and finally disappears.
		
		// If multiple achievements are received, they are scheduled one after the other. There is a minimum time difference processed.
		nextAchievementShowTime = Time.time;
		
		achievementDict = new Dictionary<string, AchievementDesc>();
		foreach (AchievementDesc achievement in achievementDescs) 
		{
			if (achievement != null && !achievement.disabled) 
			{
				// Dictionary.Add throws on a duplicate ID, so every enabled entry needs a unique
				// achievementId.
				achievementDict.Add(achievement.achievementId, achievement);
			}
		}
		
		achievementTotalDuration = (2 * achievementScrollDuration + achievementStayDuration);
		scrolling = GetComponent(typeof(UIScrollingElement)) as UIScrollingElement;
		
	}
	
	private void UpdateVisibility () {
		if (showingAchievement>0)
		{
			bg.renderer.enabled = true;
		}
	}
	
	public virtual void ShowAchievement (string achievementId) {
		AchievementDesc achievement;
		// An unknown or disabled ID leaves achievement null and shows nothing.
		achievementDict.TryGetValue(achievementId, out achievement);
		if (achievement == null) return; // We don't know about this achievement.
		
		StartCoroutine(ShowAchievement(achievement));
	}
	   
	/// <summary>
	/// Entries are only cleared after a successful unlock, so failed or not-ready reports are
	/// retried on the next call.
	/// </summary>
	public virtual void ReportCompletedAchievements () {
		foreach (AchievementDesc achievement in achievementDescs) {
			if (achievement.completed) {
				if (UM_GameServiceManager.instance != null) {
					UM_GameServiceManager.instance.PlayerSubmitsAchivement(achievement.achievementId);
				}
				
				// The submit above runs even when GameServices is not ready; only the unlock is
				// skipped.
				if (!GameServices.IsReady()) continue;
				
				GameServices.UnlockAchievement(achievement.achievementId, (bool success) => {
					if (success) {
						achievement.completed = false;
					}
				});
			}
		}
	}
		
	public virtual IEnumerator ShowAchievement (AchievementDesc achievement) {
		// Polls every 0.1 s, so a queued pop-up can start up to 0.1 s after its slot opens.
		while (Time.time < nextAchievementShowTime) { // we have to delay ourselves till it's time to display.
			yield return new WaitForSeconds(0.1f);
		}
		
		if (audioSource != null && achievementSound != null) 
		{
			audioSource.PlayOneShot(achievementSound);
		}
		titleText.text = achievement.achievementTitle;
		descText.text = achievement.achievementText;
		
		icon.material = achievement.achievementMtl;
			
		// Reserve the slot before the first yield below so a coroutine waiting in the loop does
		// not start over this one.
		nextAchievementShowTime = Time.time + achievementTotalDuration;
		showingAchievement++;
		scrolling.Show(achievementScrollDuration);
		// Hide is called after scroll-in plus stay; the scroll-out time is covered by
		// achievementTotalDuration instead.
		yield return new WaitForSeconds(achievementScrollDuration + achievementStayDuration);
		showingAchievement--;
		scrolling.Hide(achievementScrollDuration);
	}
	
	public virtual void Main () {
	}
	
}
