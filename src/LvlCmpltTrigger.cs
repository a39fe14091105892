/*
 * Decides when a level is solved. On each mouse release during a drag, it checks that the three
 * named shapes sit on grid cells and inside this object's trigger volume, then scores the level,
 * saves progress and schedules the teardown. Trigger callbacks keep Is_ShapesInGrid current
 * between releases, Update computes the cell checks, and MouseUpppp combines both. LevelCalling,
 * LevelSelectionGUI, ScoreScript, ParticleScript and MenuGUIScript singletons are dereferenced
 * without checks, so they must be assigned.
 */
using UnityEngine;

public class LvlCmpltTrigger : MonoBehaviour
{
	public static LvlCmpltTrigger myScrit;
	
	/// <summary>
	/// Index i is true while the shape named ShapeNames[i] overlaps this trigger; only indices 0 to
	/// 2 are used.
	/// </summary>
	bool[] Is_ShapesInGrid = new bool[4];
	bool Is_LevelCompleted = false;
	
	bool[] PositionFixed = new bool[4];
	/// <summary>
	/// Holds the number of the last of the three shapes found on a cell, so 3 only means the third
	/// one matched; PositionFixed records each shape separately.
	/// </summary>
	int Counting; 
	
	public bool PauseToHome;	
	int ScoreDis;
	
	public int LevelCount;
    void Start ()
	{
		myScrit = this;
	}
	
	void Update ()
	{
		if(Input.GetMouseButtonUp(0) && MyDrag.Is_Moving)			
		{	
			print("Mouse UOOOOOOOOOOOp");
			Counting = 0;
			// Fresh flags on every release, so a shape that has moved off its cell no longer
			// counts.
			PositionFixed = new bool[4];
			// Scans cells 1 to 9, the indices GridCreator3 fills. Unity's Vector3 equality allows
			// only tiny float differences, so a shape must sit practically on a cell position to
			// match.
			for(int i=1 ; i<10; i++)
			{
				print("j"+i);
				if(GameObject.Find(LevelCalling.myScript.ShapeNames[0]).gameObject.transform.position == GridCreator3.GridPos[i])
				{   					
					Counting = 1; 
                    PositionFixed[0] = true;

                    break;
				}
			}
			
			for(int i=1 ; i<10; i++)
			{
				print("j"+i);
				if(GameObject.Find(LevelCalling.myScript.ShapeNames[1]).gameObject.transform.position == GridCreator3.GridPos[i])
				{
					Counting = 2; 
					
                    PositionFixed[1] = true;

					break;
				}
			}
			
			for(int i=1 ; i<10; i++)
			{
				print("j"+i);
				if(GameObject.Find(LevelCalling.myScript.ShapeNames[2]).gameObject.transform.position == GridCreator3.GridPos[i])
				{
					Counting = 3; 
					
                    PositionFixed[2] = true;

					break;
				}				
			}
			
			if(MyDrag.Is_Moving == true)
			{
				MouseUpppp();
			}
		}
		
	}
	
	void OnTriggerStay (Collider other)
	{				
		if(other.gameObject.name == LevelCalling.myScript.ShapeNames[0])
		{
			Is_ShapesInGrid[0] = true;
		}
		
		if(other.gameObject.name == LevelCalling.myScript.ShapeNames[1])
		{
			Is_ShapesInGrid[1] = true;
		}
		
		if(other.gameObject.name == LevelCalling.myScript.ShapeNames[2])
		{
			Is_ShapesInGrid[2] = true;
		}
	}
	
	void OnTriggerExit (Collider other)
	{	
		if(other.gameObject.name == LevelCalling.myScript.ShapeNames[0])
		{
			Is_ShapesInGrid[0] = false;				
		}
		
		if(other.gameObject.name == LevelCalling.myScript.ShapeNames[1])
		{
			Is_ShapesInGrid[1] = false;				
		}
 
		if(other.gameObject.name == LevelCalling.myScript.ShapeNames[2])
		{
			Is_ShapesInGrid[2] = false;				
		}
	}
	
	
	void MouseUpppp()
	{				
		// All three shapes must be inside the trigger and on cells, and the level must not already
		// be flagged complete.
		if(Is_ShapesInGrid[0] == true && Is_ShapesInGrid[1] == true && Is_ShapesInGrid[2] == true && Is_LevelCompleted == false && Counting ==3 
		   && PositionFixed[0] == true && PositionFixed[1] == true && PositionFixed[2] == true)
		{
           print("ssfasfas");
            ScoreScript.myScript.ScoringDetails();
			Is_LevelCompleted = true;						
			MyDrag.Is_Moving = false;
		     
			// Levels 1 to 5 each hide their own lock, start particles and call
			// LevelCompleteCalling after 0.1 seconds; any other level number gets only the scoring
			// and the progress save.
			if(LevelSelectionGUI.myScript.SelectedlevelCount == 1)
			{
                ParticleScript.myScript.ParticleCreate();
                LevelSelectionGUI.myScript.LevelLocks[0].gameObject.SetActive(false);
				Invoke("LevelCompleteCalling",0.1f);
                print("LEVEL COMPLETED");
                LevelCount =1;
			}
			if(LevelSelectionGUI.myScript.SelectedlevelCount == 2)
			{
                ParticleScript.myScript.ParticleCreate();
                LevelSelectionGUI.myScript.LevelLocks[1].gameObject.SetActive(false);
				Invoke("LevelCompleteCalling",0.1f);
                print("LEVEL COMPLETED");
                LevelCount =2;
			}
			if(LevelSelectionGUI.myScript.SelectedlevelCount == 3)
			{
                ParticleScript.myScript.ParticleCreate();
                LevelSelectionGUI.myScript.LevelLocks[2].gameObject.SetActive(false);
				Invoke("LevelCompleteCalling",0.1f);
                print("LEVEL COMPLETED");
                LevelCount =3;
			}
			if(LevelSelectionGUI.myScript.SelectedlevelCount == 4)
			{
                ParticleScript.myScript.ParticleCreate();
                LevelSelectionGUI.myScript.LevelLocks[3].gameObject.SetActive(false);
				Invoke("LevelCompleteCalling",0.1f);
                print("LEVEL COMPLETED");
                LevelCount =4;
			}
			if(LevelSelectionGUI.myScript.SelectedlevelCount == 5)
			{
                ParticleScript.myScript.ParticleCreate();
                LevelSelectionGUI.myScript.LevelLocks[4].gameObject.SetActive(false);
				Invoke("LevelCompleteCalling",0.1f);
                print("LEVEL COMPLETED");
                LevelCount =5;
			}
            // Stored progress only rises: finishing level 3 with 2 saved stores 3, and replaying
            // level 1 afterwards leaves it at 3.
            if(LevelSelectionGUI.myScript.SelectedlevelCount > PlayerPrefs.GetInt(gameEnum.LevelsUnlocked)){
                 PlayerPrefs.SetInt(gameEnum.LevelsUnlocked, LevelSelectionGUI.myScript.SelectedlevelCount);
            }
			
			GSConfig.checkAchievments();
            print("PlayerPrefs........... : "+ PlayerPrefs.GetInt(gameEnum.LevelsUnlocked));
		}
		// Unless PauseToHome is set, the completed flag is cleared again as soon as this call
		// ends.
		if(PauseToHome == true)
		{
			LevelReset();
		}
		else
		{
			Is_LevelCompleted = false;
		}						
	}
	
	
	/// <summary>
	/// Runs through Invoke after a win: it swaps the music for the completion sound, clears the
	/// overlap flags, removes the level and shows the completion menu.
	/// </summary>
	void LevelCompleteCalling ()
	{
		MenuGUIScript.myScript.Sound_LevelCompleted.audio.Play();
        MenuGUIScript.myScript.Sound_InGame.audio.Stop();
		Is_LevelCompleted = false;
		Is_ShapesInGrid[0] = false;	
		Is_ShapesInGrid[1] = false;	
		Is_ShapesInGrid[2] = false;			
		LevelCalling.myScript.LevelRemover();	
		MenuGUIScript.myScript.LevelCmpltAct();		
		ParticleScript.myScript.ParticleDestroy();		
	} 
	
	/// <summary>
	/// Does the same cleanup as a completed level, but without sounds or the completion menu.
	/// </summary>
	void LevelReset()
	{
		Is_LevelCompleted = false;
		Is_ShapesInGrid[0] = false;	
		Is_ShapesInGrid[1] = false;	
		Is_ShapesInGrid[2] = false;		
		ParticleScript.myScript.ParticleDestroy();		
		LevelCalling.myScript.LevelRemover();		
	}
	
	void PartOff()
	{
	}
}
