using UnityEngine;
using System;

/// <summary>
/// Counts game time upward while a level is in play and shows it as mm:ss.
/// </summary>
public class Timer : MonoBehaviour {

	public static Timer myScript;
	public static float startTime;
	public static float restSeconds ;
	public static int roundedRestSeconds ;
	 int displaySeconds;
	int displayMinutes;
	int countDownSeconds;
	public GUIText MyTime;
	public Font myFont;
	private GUIStyle myStyle = new GUIStyle();
	string text ;
	public static int TimeinMin;
	public static int TimeinSec;
	public float guiTime;

	// Use this for initialization
	void Start () {
	
		myScript = this;

	}
	
	// Update is called once per frame
	void Update () {
	
	
	}

	void OnGUI()
	{

		myStyle.font = myFont;
		myStyle.normal.textColor = Color.white;
		myStyle.fontSize = Screen.width / 40;
			// OnGUI runs once for each GUI event, so the clock moves on the frame's repaint only.
			if(MyDrag.Is_Moving == true && Event.current.type == EventType.Repaint)
			{			

				guiTime =  Time.deltaTime + guiTime;
				restSeconds = countDownSeconds + guiTime;
				
			// An exact float comparison, so it rarely matches.
			if(restSeconds == 60)
			{
				print ("One Minute Left");

			}

				// Reaching zero pauses the whole game by setting the time scale to 0.
				if(restSeconds <=0)
				{

					print ("Time Up!!!");
					restSeconds=0f;
					Time.timeScale = 0f;

					print ("TimeUP add appears hear");
				}
				
				roundedRestSeconds = Mathf.CeilToInt(restSeconds) ;
				// Abs keeps minutes and seconds positive, so 125 shows as 02:05.
				displaySeconds = Math.Abs (roundedRestSeconds % 60);
				displayMinutes = Math.Abs(roundedRestSeconds / 60);
				text = string.Format("{0:00}:{1:00}",displayMinutes,displaySeconds);
				TimeinMin = displayMinutes;
				TimeinSec = displaySeconds;
				MyTime.text = text;

			}
	}


	public void ResetTimer ()
	{
		
		// Only the elapsed time is cleared; the shown text changes on the next drag frame.
		guiTime = 0;
	}




	}
