// Stand-in for the Google Play games plug-in (sign-in, achievements, leaderboard). No service is
// reached: sign-in succeeds at once, and every call is recorded and printed so a run shows what the
// game sent.
using System;
using System.Collections.Generic;
using UnityEngine;

public enum GPGLeaderboardTimeScope { AllTime }

public static class GPGManager
{
	public static event Action<string> authenticationSucceededEvent;

	internal static void SignedIn(string playerId) { authenticationSucceededEvent?.Invoke(playerId); }
}

public static class PlayGameServices
{
	static bool signedIn;

	// What the game sent, in order.
	public static readonly List<string> Sent = new List<string>();

	static void Record(string call)
	{
		Sent.Add(call);
		Debug.Log("[Play Games] " + call);
	}

	public static void init(string clientId, bool requestAppState, bool fetchMetadata, bool pauseWhileShowing) { Record("init " + clientId); }

	public static void authenticate()
	{
		Record("authenticate");
		signedIn = true;
		GPGManager.SignedIn("player");
	}

	public static bool isSignedIn() { return signedIn; }
	public static void showAchievements() { Record("showAchievements"); }
	public static void showLeaderboard(string leaderboardId, GPGLeaderboardTimeScope scope) { Record("showLeaderboard " + leaderboardId + " " + scope); }
	public static void unlockAchievement(string achievementId, bool showsCompletionNotification) { Record("unlockAchievement " + achievementId); }
	public static void submitScore(string leaderboardId, long score) { Record("submitScore " + leaderboardId + " " + score); }

	// Host side: signed out, nothing sent.
	public static void Reset()
	{
		signedIn = false;
		Sent.Clear();
	}
}
