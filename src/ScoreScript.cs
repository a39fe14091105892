/*
 * Works out a level's score from the timer and adds it to a running total stored in PlayerPrefs
 * under "TotalScore". It shows both values through MenuGUIScript, then schedules a leaderboard
 * submission and a mobile level-complete action. Start must run before ScoringDetails, so that
 * myScript is set and the saved total is loaded.
 */
using UnityEngine;

public class ScoreScript : MonoBehaviour {

	public static ScoreScript myScript;
	public string TimeToDisplay;
	public static float Score ;
	public static float TotalScore ;

	// Use this for initialization
	void Start () {
	
		myScript = this;
		TotalScore = PlayerPrefs.GetFloat("TotalScore");

	}
	
	// Update is called once per frame
	void Update (){
	
	
	}

	public void ScoringDetails ()
	{

		if(LevelSelectionGUI.myScript.SelectedlevelCount <=5)
		{
			MenuGUIScript.myScript.TimeToDisplay.text = Timer.myScript.MyTime.text;
			// The score is the tier's base divided by half the whole seconds shown. For example,
			// 40 seconds gives 1000 / 20 = 50, and a time of zero divides by zero and gives
			// infinity.
			Score =  1000 /(Mathf.Abs (Timer.roundedRestSeconds)/2f);
			MenuGUIScript.myScript.LevelScore.text = Score.ToString ();
			TotalScore = TotalScore + Score;
			MenuGUIScript.myScript.TotalScore.text = TotalScore.ToString ();
			PlayerPrefs.SetFloat ("TotalScore",TotalScore);

			Invoke ("addInvok", 1F);
			// The leaderboard submission at 0.4 seconds runs before the action at 1 second. Both
			// methods are found by name.
			Invoke ("scorePush2",0.4F);
		}
		// Levels 6 to 15 use a base of 5000 and levels 16 to 25 use 10000. Any level above 25 adds
		// no score.
		if(LevelSelectionGUI.myScript.SelectedlevelCount > 5 && LevelSelectionGUI.myScript.SelectedlevelCount <=15)
		{
			MenuGUIScript.myScript.TimeToDisplay.text = Timer.myScript.MyTime.text;
			Score = 5000 / (Mathf.Abs(Timer.roundedRestSeconds)/2f);
			MenuGUIScript.myScript.LevelScore.text = Score.ToString ();
			TotalScore = TotalScore + Score;
			MenuGUIScript.myScript.TotalScore.text = TotalScore.ToString ();
			PlayerPrefs.SetFloat ("TotalScore",TotalScore);

			Invoke ("addInvok", 1F);
			Invoke ("scorePush2",0.4F);
		}

		if(LevelSelectionGUI.myScript.SelectedlevelCount >15 && LevelSelectionGUI.myScript.SelectedlevelCount <=25)
		{
			MenuGUIScript.myScript.TimeToDisplay.text = Timer.myScript.MyTime.text;
			Score = 10000 / (Mathf.Abs(Timer.roundedRestSeconds)/2f);
			MenuGUIScript.myScript.LevelScore.text = Score.ToString ();
			TotalScore = TotalScore + Score;
			MenuGUIScript.myScript.TotalScore.text = TotalScore.ToString ();
			PlayerPrefs.SetFloat ("TotalScore",TotalScore);

			Invoke ("addInvok", 1F);
			Invoke ("scorePush2",0.4F);
		}

	}

	public void addInvok ()
	{
		if (MenuGUIScript.inMobile) {
			gameConfigs.mee.runActions(gameConfigs.LEVELCOMPLETE_page,1);
		}
		print ("this is calling leveelcomplete add");
	}

	public void scorePush2()
	{
		// The float total is cut toward zero to a whole number before it is sent.
		PlayGameServices.submitScore (GSConfig.LB_1,(long)TotalScore);
	}



}
