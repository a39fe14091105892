/*
 * Signs in to Play Games services on mobile builds, records a successful sign-in in the static
 * isSignG flag, and grants level achievements based on the unlocked-level count saved in
 * PlayerPrefs. The sign-in listener is added in Start only when ForMobile is set, and it is
 * removed in OnDisable.
 */
using UnityEngine;
public class GSConfig : MonoBehaviour {
	
	
	// Leaderboard IDS
	public static string LB_1 = "YOUR_LEADERBOARD_ID_1";
	
	// Achievment IDS
	public static string ACH_1 = "YOUR_ACHIEVEMENT_ID_1";
	public static string ACH_2 = "YOUR_ACHIEVEMENT_ID_2";
	public static string ACH_3 = "YOUR_ACHIEVEMENT_ID_3";
	public static string ACH_4 = "YOUR_ACHIEVEMENT_ID_4";
	public static string ACH_5 = "YOUR_ACHIEVEMENT_ID_5";
	
	public static bool isSignG = false;//Login...G+
	void Start ()
	{
		if(gameConfigs.ForMobile)
		{
			PlayGameServices.init("YOUR_APP_ID",true,true,true);
			GPGManager.authenticationSucceededEvent += authenticationSucceededEvent;
		}		
	}
 
	void Update ()
	{
		
	}
 
	void OnDisable ()
	{
		// remove listeners
		GPGManager.authenticationSucceededEvent -= authenticationSucceededEvent;
	}
	void authenticationSucceededEvent(string param)
	{ 
		isSignG = true;
	}

	/// <summary>
	/// Each threshold is tested on its own, so a saved count of 12 unlocks ACH_1 and ACH_2 and
	/// sends both requests again on every call.
	/// </summary>
	public static void checkAchievments(){
		print("checkAchievments is Calling...");
		if(PlayerPrefs.GetInt(gameEnum.LevelsUnlocked) >= 5){
			PlayGameServices.unlockAchievement(ACH_1, true);
			print("Achievments 1 is UnLocked...");
		}
		if(PlayerPrefs.GetInt(gameEnum.LevelsUnlocked) >= 10){
			PlayGameServices.unlockAchievement(ACH_2, true);
			print("Achievments 2 is UnLocked...");
		}
		if(PlayerPrefs.GetInt(gameEnum.LevelsUnlocked) >= 15){
			PlayGameServices.unlockAchievement(ACH_3, true);
			print("Achievments 3 is UnLocked...");
		}
		if(PlayerPrefs.GetInt(gameEnum.LevelsUnlocked) >= 20){
			PlayGameServices.unlockAchievement(ACH_4, true);
			print("Achievments 4 is UnLocked...");
		}
		if(PlayerPrefs.GetInt(gameEnum.LevelsUnlocked) >= 25){
			PlayGameServices.unlockAchievement(ACH_5, true);
			print("Achievments 5 is UnLocked...");
		}
	}
	
}
