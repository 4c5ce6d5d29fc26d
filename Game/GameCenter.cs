using UnityEngine;
using System.Runtime.InteropServices;

public class GameCenter {
	private const int MAX_ALLOWED_PLAYER_NAME_LENGTH = 14;
	
	private static bool askedIfAvailable = false;
	private static bool isAvailable = false;
	
	[DllImport ("__Internal")]
	private static extern void GameCenter_Start();

	[DllImport ("__Internal")]
	private static extern bool GameCenter_IsAvailable();

	[DllImport ("__Internal")]
	private static extern bool GameCenter_IsPlayerAuthenticated();

	[DllImport ("__Internal")]
	private static extern string GameCenter_GetPlayerName();

	[DllImport ("__Internal")]
	private static extern void GameCenter_ResetAchievements();

	[DllImport ("__Internal")]
	private static extern void GameCenter_ReportScore(int score, string forCategory);

	[DllImport ("__Internal")]
	private static extern bool GameCenter_IsAchievementCompleted(string achievementId);
	
	[DllImport ("__Internal")]
	private static extern void GameCenter_ReportAchievement(string achievementId, float percentComplete);

	[DllImport ("__Internal")]
	private static extern void GameCenter_ShowAchievements();

	[DllImport ("__Internal")]
	private static extern void GameCenter_ShowLeaderboardAllTime(string category);

	[DllImport ("__Internal")]
	private static extern void GameCenter_ShowLeaderboardToday(string category);

	[DllImport ("__Internal")]
	private static extern void GameCenter_ShowLeaderboardThisWeek(string category);
	
	[DllImport ("__Internal")]
	private static extern void GameCenter_LoadFriendsScores(string category);

	[DllImport ("__Internal")]
	private static extern bool GameCenter_AreFriendsScoresLoaded();

	[DllImport ("__Internal")]
	private static extern int GameCenter_GetNumFriendsScores();
	
	[DllImport ("__Internal")]	//	IMPORTANT! This returns a pointer to a string that the Objective-C code must free!
	private static extern string GameCenter_GetFriendName(int scoreNumIndex);

	[DllImport ("__Internal")]	//	IMPORTANT! This returns a pointer to a string that the Objective-C code must free!
	private static extern string GameCenter_GetFriendScore(int scoreNumIndex);

	[DllImport ("__Internal")]
	private static extern bool GameCenter_HasFriendsScoresError();

	[DllImport ("__Internal")]	//	IMPORTANT! This returns a pointer to a string that the Objective-C code must free!
	private static extern string GameCenter_GetFriendsScoresError();

	[DllImport ("__Internal")]
	private static extern void GameCenter_DoneWithFriendsScores();
	
	public static void Start () {
#if UNITY_IPHONE
		GameCenter_Start();
#endif		
	}
	
	public static void ReportScore(int score, string forCategory) {
#if UNITY_IPHONE
		GameCenter_ReportScore(score, forCategory);
#endif		
	}

	public static void ReportAchievement(string achievementId, float percentComplete) {
#if UNITY_IPHONE
		GameCenter_ReportAchievement(achievementId, percentComplete);
#endif		
	}

	public static void ResetAchievements() {
#if UNITY_IPHONE
		GameCenter_ResetAchievements();
#endif		
	}

	public static void ShowAchievements() {
#if UNITY_IPHONE
		GameCenter_ShowAchievements();
#endif		
	}

	public static void ShowLeaderboardAllTime(string category) {
#if UNITY_IPHONE
		GameCenter_ShowLeaderboardAllTime(category);
#endif		
	}

	public static void ShowLeaderboardToday(string category) {
#if UNITY_IPHONE
		GameCenter_ShowLeaderboardToday(category);
#endif		
	}

	public static void ShowLeaderboardThisWeek(string category) {
#if UNITY_IPHONE
		GameCenter_ShowLeaderboardThisWeek(category);
#endif		
	}

	public static void LoadFriendsScores(string category) {
#if UNITY_IPHONE
		GameCenter_LoadFriendsScores(category);
#endif		
	}
	
	public static void DoneWithFriendsScores() {
#if UNITY_IPHONE
		GameCenter_DoneWithFriendsScores();
#endif		
	}

}
