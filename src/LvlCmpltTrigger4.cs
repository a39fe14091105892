/*
 * Decides when a level from 6 to 15 is finished. On each left-button release, Update checks that
 * all five named shapes sit on one of grid positions 1 to 16, and records the result in
 * CountingCube and Counting. OnTriggerStay and OnTriggerExit track in Is_ShapesInGrid whether each
 * shape overlaps this collider. MouseUpppp needs both checks plus an active drag. On success it
 * scores, hides that level's lock, saves progress and, 0.1 seconds later, tears the level down
 * through LevelCompleteCalling.
 */
using UnityEngine;

public class LvlCmpltTrigger4 : MonoBehaviour {
	/// <summary>
	/// Holds the instance whose Start ran last, so other scripts can reach it without a reference.
	/// </summary>
	public static LvlCmpltTrigger4 myScrit;
	private bool Is_LevelCompleted; 
	/// <summary>
	/// Set by the trigger callbacks; an entry is true while the shape named at that index overlaps
	/// this collider.
	/// </summary>
	private bool[] Is_ShapesInGrid = new  bool[6];
	
	/// <summary>
	/// Rebuilt on every mouse-up, so a shape moved off the grid since the last release no longer
	/// counts.
	/// </summary>
	int [] CountingCube =new int[5];
	/// <summary>
	/// Becomes 5 only when all five CountingCube entries are set; MouseUpppp requires exactly that
	/// value.
	/// </summary>
	int Counting=0;
	/// <summary>
	/// When true, MouseUpppp ends by tearing the level down through LevelReset instead of only
	/// clearing the completion guard.
	/// </summary>
	public bool PauseToHome;
	
	/// <summary>
	/// Records the level number just completed, from 6 to 15.
	/// </summary>
	public int LevelCount=0;	
	void Start () {
		myScrit=this;
		PauseToHome=false;
		
	}
	
	
	void Update () 
	{
		
		if (Input.GetMouseButtonUp(0))
		{
			print ("Mouse UOOOOOOOOOOOp");
			Counting=0;
			CountingCube=new int[5];
			
			// Scans grid indices 1 to 16 and stops at the first match. Unity's Vector3 equality
			// tolerates tiny float differences, but the shape must still be snapped onto a cell.
			// Each of the five loops repeats this for one shape, calling GameObject.Find on every
			// iteration.
			for( int j=1;j<=16;j++)
			{
				
				print("j"+ j);
				if(GameObject.Find(LevelCalling4.myScript.ShapeNames[0]).gameObject.transform.position==GridCreator4.GridPos[j])
				{
					CountingCube[0]=1;
					// Checking after each hit lets Counting reach 5 on whichever shape is found
					// last.
					CubeCheckpos();
					break;
					
				}
				
				
				
			}
			for(int i=1;i<=16;i++)
			{
				print("j"+ i);
				if(GameObject.Find(LevelCalling4.myScript.ShapeNames[1]).gameObject.transform.position==GridCreator4.GridPos[i])
				{
					CountingCube[1]=1;
					CubeCheckpos();
					break;
				}
				
				
			}
			for( int j=1;j<=16;j++)
			{
				
				print("j"+ j);
				if(GameObject.Find(LevelCalling4.myScript.ShapeNames[2]).gameObject.transform.position==GridCreator4.GridPos[j])
				{
					CountingCube[2]=1;
					CubeCheckpos();
					break;
					
				}
				
				
				
			}
			for( int j=1;j<=16;j++)
			{
				
				print("j"+ j);
				if(GameObject.Find(LevelCalling4.myScript.ShapeNames[3]).gameObject.transform.position==GridCreator4.GridPos[j])
				{
					CountingCube[3]=1;
					CubeCheckpos();
					print("Counting :"+Counting); 
					break;
					
				}
				
				
				
			}
			
			for( int j=1;j<=16;j++)
			{
				
				print("j"+ j);
				if(GameObject.Find(LevelCalling4.myScript.ShapeNames[4]).gameObject.transform.position==GridCreator4.GridPos[j])
				{
					CountingCube[4]=1;
					CubeCheckpos();
					print("Counting :"+Counting); 
					break;
					
				}
				
				
				
			}
			
			// Completion is evaluated only for a release that ends a drag.
			if(MyDrag.Is_Moving)
			{
				MouseUpppp();
				
				print ("Mose UP");
			}
		}	
	}
	
	/// <summary>
	/// Runs every physics step while a collider overlaps, so each flag is reasserted continuously.
	/// </summary>
	void OnTriggerStay(Collider other)
	{
		if(other.gameObject.name==LevelCalling4.myScript.ShapeNames[0]) 
		{
			Is_ShapesInGrid[0]=true;
		}
		if(other.gameObject.name==LevelCalling4.myScript.ShapeNames[1]) 
		{
			Is_ShapesInGrid[1]=true;
		}
		if(other.gameObject.name==LevelCalling4.myScript.ShapeNames[2]) 
		{
			Is_ShapesInGrid[2]=true;
		} 
		if(other.gameObject.name==LevelCalling4.myScript.ShapeNames[3]) 
		{
			Is_ShapesInGrid[3]=true;
		}
		if(other.gameObject.name==LevelCalling4.myScript.ShapeNames[4]) 
		{
			Is_ShapesInGrid[4]=true;
		}
	}
	
	void OnTriggerExit(Collider other) 
	{
		if(other.gameObject.name==LevelCalling4.myScript.ShapeNames[0]) 
		{
			Is_ShapesInGrid[0]=false;
		} 
		if(other.gameObject.name==LevelCalling4.myScript.ShapeNames[1]) 
		{
			Is_ShapesInGrid[1]=false;
		}
		if(other.gameObject.name==LevelCalling4.myScript.ShapeNames[2]) 
		{
			Is_ShapesInGrid[2]=false;
		}
		if(other.gameObject.name==LevelCalling4.myScript.ShapeNames[3]) 
		{
			Is_ShapesInGrid[3]=false;
		}
		if(other.gameObject.name==LevelCalling4.myScript.ShapeNames[4]) 
		{
			Is_ShapesInGrid[4]=false;
		}
			
	}
	
	void MouseUpppp()
	{
		// Needs the grid snap from Update, overlap with this trigger, and no completion already in
		// progress.
		if(Is_ShapesInGrid[0] && Is_ShapesInGrid[1] && Is_ShapesInGrid[2] && Is_ShapesInGrid[3] && Is_ShapesInGrid[4]  && !Is_LevelCompleted && Counting==5)
		{
			Is_LevelCompleted=true;
			MyDrag.Is_Moving=false;
			ScoreScript.myScript.ScoringDetails();
			// Each level from 6 to 15 maps to lock index level minus one. For SelectedlevelCount
			// 9, LevelLocks[8] is hidden and LevelCount becomes 9. Any other value skips every
			// branch but still scores and saves.
			if(LevelSelectionGUI.myScript.SelectedlevelCount==6)
			{
				ParticleScript.myScript.ParticleCreate();
				LevelSelectionGUI.myScript.LevelLocks[5].gameObject.SetActive(false);
				// Invoke looks the method up by this string, so renaming LevelCompleteCalling
				// silently stops the teardown.
				Invoke("LevelCompleteCalling",0.1f);
				print ("LEVEL COMPLETED");
				LevelCount=6;
			}	
			if(LevelSelectionGUI.myScript.SelectedlevelCount==7)
			{
				ParticleScript.myScript.ParticleCreate();
				LevelSelectionGUI.myScript.LevelLocks[6].gameObject.SetActive(false);
				Invoke("LevelCompleteCalling",0.1f);
				print ("LEVEL COMPLETED");
				LevelCount=7;
			}
			if(LevelSelectionGUI.myScript.SelectedlevelCount==8)
			{
				ParticleScript.myScript.ParticleCreate();
				LevelSelectionGUI.myScript.LevelLocks[7].gameObject.SetActive(false);
				Invoke("LevelCompleteCalling",0.1f);
				print ("LEVEL COMPLETED");
				LevelCount=8;
			}
			if(LevelSelectionGUI.myScript.SelectedlevelCount==9)
			{
				ParticleScript.myScript.ParticleCreate();
				LevelSelectionGUI.myScript.LevelLocks[8].gameObject.SetActive(false);
				Invoke("LevelCompleteCalling",0.1f);
				print ("LEVEL COMPLETED");
				LevelCount=9;
			}
			if(LevelSelectionGUI.myScript.SelectedlevelCount==10)
			{
				ParticleScript.myScript.ParticleCreate();
				LevelSelectionGUI.myScript.LevelLocks[9].gameObject.SetActive(false);
				Invoke("LevelCompleteCalling",0.1f);
				print ("LEVEL COMPLETED");
				LevelCount=10;
			}
			if(LevelSelectionGUI.myScript.SelectedlevelCount==11)
			{
				ParticleScript.myScript.ParticleCreate();
				LevelSelectionGUI.myScript.LevelLocks[10].gameObject.SetActive(false);
				Invoke("LevelCompleteCalling",0.1f);
				print ("LEVEL COMPLETED");
				LevelCount=11;
			}
			if(LevelSelectionGUI.myScript.SelectedlevelCount==12)
			{
				ParticleScript.myScript.ParticleCreate();
				LevelSelectionGUI.myScript.LevelLocks[11].gameObject.SetActive(false);
				Invoke("LevelCompleteCalling",0.1f);
				print ("LEVEL COMPLETED");
				LevelCount=12;
			}
			if(LevelSelectionGUI.myScript.SelectedlevelCount==13)
			{
				ParticleScript.myScript.ParticleCreate();
				LevelSelectionGUI.myScript.LevelLocks[12].gameObject.SetActive(false);
				Invoke("LevelCompleteCalling",0.1f);
				print ("LEVEL COMPLETED");
				LevelCount=13;
			}
			if(LevelSelectionGUI.myScript.SelectedlevelCount==14)
			{
				ParticleScript.myScript.ParticleCreate();
				LevelSelectionGUI.myScript.LevelLocks[13].gameObject.SetActive(false);
				Invoke("LevelCompleteCalling",0.1f);
				print ("LEVEL COMPLETED");
				LevelCount=14;
			}
			if(LevelSelectionGUI.myScript.SelectedlevelCount==15)
			{
				ParticleScript.myScript.ParticleCreate();
				LevelSelectionGUI.myScript.LevelLocks[14].gameObject.SetActive(false);
				Invoke("LevelCompleteCalling",0.1f);
				print ("LEVEL COMPLETED");
				LevelCount=15;
			}
			
			
			// Stored progress only grows: with 7 stored and level 9 finished, 9 is saved, and
			// replaying level 6 afterwards leaves 9.
			if(LevelSelectionGUI.myScript.SelectedlevelCount>PlayerPrefs.GetInt(gameEnum.LevelsUnlocked))
			{
				PlayerPrefs.SetInt(gameEnum.LevelsUnlocked,LevelSelectionGUI.myScript.SelectedlevelCount);
			}
			
			GSConfig.checkAchievments();
			print("PlayerPrefs........... : " 
			      +  PlayerPrefs.GetInt(gameEnum.LevelsUnlocked));
		}
		// With PauseToHome false, the guard is cleared at the end of every call, including one
		// that has just completed the level.
		if(PauseToHome)
		{
			LevelReset();
		}
		else
		{
			Is_LevelCompleted=false;
		}
	}
	/// <summary>
	/// Runs 0.1 seconds after completion. It swaps the music, clears all five shape flags, removes
	/// the level, shows the completion screen and destroys the particles.
	/// </summary>
	void LevelCompleteCalling ()
	{
		
		MenuGUIScript.myScript.Sound_LevelCompleted.audio.Play();
		MenuGUIScript.myScript.Sound_InGame.audio.Stop();	
		Is_LevelCompleted=false;
		Is_ShapesInGrid[0]=false;
		Is_ShapesInGrid[1]=false;
		Is_ShapesInGrid[2]=false; 
		Is_ShapesInGrid[3]=false; 
		Is_ShapesInGrid[4]=false; 
		LevelCalling4.myScript.LevelRemover();
		MenuGUIScript.myScript.LevelCmpltAct();
		ParticleScript.myScript.ParticleDestroy();
	}
	/// <summary>
	/// Clears the guard and the first three shape flags, destroys particles and removes the level;
	/// reached from MouseUpppp when PauseToHome is set.
	/// </summary>
	void LevelReset()
	{
		Is_LevelCompleted=false;
		Is_ShapesInGrid[0]=false;
		Is_ShapesInGrid[1]=false;
		Is_ShapesInGrid[2]=false;
		ParticleScript.myScript.ParticleDestroy();
		LevelCalling4.myScript.LevelRemover();
	}
	
	/// <summary>
	/// Only ever raises Counting; it goes back to zero at the top of each mouse-up in Update.
	/// </summary>
	void CubeCheckpos()
	{
		if(CountingCube[0]==1 && CountingCube[1]==1 && CountingCube[2]==1 && CountingCube[3]==1  && CountingCube[4]==1 )
		{	
			Counting=5;
		}
	}
	
	
}
