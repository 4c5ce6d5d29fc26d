// Stand-ins for the two game-services SDKs that AchievementUI reports to. Nobody is signed in unless
// a test signs in; an unlock is recorded and answered as a success.
using System;
using System.Collections.Generic;

public class UM_GameServiceManager
{
	public static UM_GameServiceManager instance;
	public readonly List<string> submittedAchievements = new List<string>();

	public void PlayerSubmitsAchivement(string achievementId)
	{
		submittedAchievements.Add(achievementId);
	}
}

public static class GameServices
{
	public static bool signedIn;
	public static readonly List<string> unlockedAchievements = new List<string>();

	public static bool IsReady()
	{
		return signedIn;
	}

	public static void UnlockAchievement(string achievementId, Action<bool> callback)
	{
		unlockedAchievements.Add(achievementId);
		callback(true);
	}
}
