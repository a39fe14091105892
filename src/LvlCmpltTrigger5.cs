/*
 * On each left-button release, checks whether each of six pieces, looked up by the names in
 * LevelCalling5.myScript.ShapeNames, sits on one of the positions GridCreator5.GridPos[1..25];
 * Counting becomes 6 only when all six do. Separately, the trigger callbacks keep a flag for each
 * piece telling whether it overlaps this object's collider. When MyDrag.Is_Moving is true at
 * release, MouseUpppp needs both checks to pass. It then scores the level, unlocks the next level
 * or opens the win page, and saves progress. It schedules LevelCompleteCalling 0.1 seconds later
 * to play sounds and remove the level.
 */
using UnityEngine;

public class LvlCmpltTrigger5 : MonoBehaviour
{
		/// <summary>
		/// Assigned in Start, so code that reads it before Start runs gets whatever was last
		/// assigned.
		/// </summary>
		public static LvlCmpltTrigger5 myScrit;
		/// <summary>
		/// MouseUpppp sets this true while completion runs, and every path out of it sets it false
		/// again, through the else branch or LevelReset.
		/// </summary>
		private bool Is_LevelCompleted;
		/// <summary>
		/// Indices 0 to 5 are the ones read and written here, one per piece name.
		/// </summary>
		private bool[] Is_ShapesInGrid = new bool[7];
		/// <summary>
		/// Holds 0 or 6; only CubeCheckpos sets 6.
		/// </summary>
		private int Counting = 0;
		/// <summary>
		/// One slot per piece. A slot is set to 1 once that piece has matched a grid cell, and each
		/// release clears them all before the pieces are checked again.
		/// </summary>
		private int[] CountingCube = new int[6];
		/// <summary>
		/// Start sets this false and this class never sets it true; when true, MouseUpppp ends with
		/// LevelReset.
		/// </summary>
		public bool PauseToHome;
		/// <summary>
		/// Holds the level number, 16 to 25, of the last completion handled in MouseUpppp.
		/// </summary>
		public int LevelCount;
		
		void Start ()
		{
				myScrit = this;
				PauseToHome = false;
		}
 
		//Logic to check grid position and to check if all shape is on grid
		void Update ()
		{
		// True only on the frame the left button is released, so the checks run once per release
		// rather than every frame.
		if (Input.GetMouseButtonUp(0))
		{

			print ("Mouse UOOOOOOOOOOOp");
			// Both are cleared first so a piece moved off its cell since the last release stops
			// counting.
			Counting = 0;
			CountingCube = new int[6];
			// Cells 1 to 25 are compared and index 0 never is; Unity's Vector3 == allows only a
			// tiny difference, so a piece must be snapped onto a cell, not just near it.
			for (int j=1; j<=25; j++)
			{
					print ("j" + j);
					// If a name matches no active object, Find returns null and the member access
					// throws, which ends this Update call.
					if (GameObject.Find (LevelCalling5.myScript.ShapeNames [0]).gameObject.transform.position == GridCreator5.GridPos [j]) {

							CountingCube [0] = 1;
							// Called after every match, but only the call that fills the last
							// empty slot sees all six set; with pieces 0 to 4 on cells and piece 5
							// off, Counting stays 0.
							CubeCheckpos ();
							print ("Counting :" + Counting);
							// Stops at the first matching cell for this piece.
							break;

					} 
			}

			for (int j=1; j<=25; j++)
			{
					print ("j" + j);
					if (GameObject.Find (LevelCalling5.myScript.ShapeNames [1]).gameObject.transform.position == GridCreator5.GridPos [j]) {

							CountingCube [1] = 1;
							CubeCheckpos ();
							print ("Counting :" + Counting);
							break;

					} 
			}

			for (int j=1; j<=25; j++)
			{
					print ("j" + j);
					if (GameObject.Find (LevelCalling5.myScript.ShapeNames [2]).gameObject.transform.position == GridCreator5.GridPos [j]) {

							CountingCube [2] = 1;
							CubeCheckpos ();
							print ("Counting :" + Counting);
							break;

					} 
			}

			for (int j=1; j<=25; j++)
			{
					print ("j" + j);
					if (GameObject.Find (LevelCalling5.myScript.ShapeNames [3]).gameObject.transform.position == GridCreator5.GridPos [j]) {

							CountingCube [3] = 1;
							CubeCheckpos ();
							print ("Counting :" + Counting);
							break;

					} 
			}

			for (int j=1; j<=25; j++)
			{
					print ("j" + j);
					if (GameObject.Find (LevelCalling5.myScript.ShapeNames [4]).gameObject.transform.position == GridCreator5.GridPos [j]) {

							CountingCube [4] = 1;
							CubeCheckpos ();
							print ("Counting :" + Counting);
							break;

					} 
			}

			for (int j=1; j<=25; j++)
			{
					print ("j" + j);
					if (GameObject.Find (LevelCalling5.myScript.ShapeNames [5]).gameObject.transform.position == GridCreator5.GridPos [j]) {

							CountingCube [5] = 1;
							CubeCheckpos ();
							print ("Counting :" + Counting);
							break;


					} 
			}
		
				// The completion check runs only when MyDrag.Is_Moving is true at release.
				if (MyDrag.Is_Moving) {
		
						MouseUpppp ();
						print ("Mose UP");
				}

		}
		}

		//To find out all shapes are on grid trigger
		void OnTriggerStay (Collider other)
		{
				// Unity calls this on every physics step while a collider stays inside; a collider
				// whose name matches none of the six changes nothing.
				if (other.gameObject.name == LevelCalling5.myScript.ShapeNames [0])
				{
						Is_ShapesInGrid [0] = true;
				}

				if (other.gameObject.name == LevelCalling5.myScript.ShapeNames [1])
				{
						Is_ShapesInGrid [1] = true;
				}

				if (other.gameObject.name == LevelCalling5.myScript.ShapeNames [2])
				{
						Is_ShapesInGrid [2] = true;
				}

				if (other.gameObject.name == LevelCalling5.myScript.ShapeNames [3])
				{
						Is_ShapesInGrid [3] = true;
				}

				if (other.gameObject.name == LevelCalling5.myScript.ShapeNames [4])
				{
						Is_ShapesInGrid [4] = true;
				}

				if (other.gameObject.name == LevelCalling5.myScript.ShapeNames [5])
				{
						Is_ShapesInGrid [5] = true;
				}


		}
		void OnTriggerExit (Collider other)
		{
				// Clears the flag when a piece leaves, so a piece dragged back out no longer
				// counts.
				if (other.gameObject.name == LevelCalling5.myScript.ShapeNames [0])
				{
						Is_ShapesInGrid [0] = false;
				}
				if (other.gameObject.name == LevelCalling5.myScript.ShapeNames [1])
				{
						Is_ShapesInGrid [1] = false;
				}
				if (other.gameObject.name == LevelCalling5.myScript.ShapeNames [2])
				{
						Is_ShapesInGrid [2] = false;
				}
				if (other.gameObject.name == LevelCalling5.myScript.ShapeNames [3])
				{
						Is_ShapesInGrid [3] = false;
				}
				if (other.gameObject.name == LevelCalling5.myScript.ShapeNames [4])
				{
						Is_ShapesInGrid [4] = false;
				}
				if (other.gameObject.name == LevelCalling5.myScript.ShapeNames [5])
				{
						Is_ShapesInGrid [5] = false;
				}
		}

		private void MouseUpppp ()
		{
				// The trigger flags and the grid match are separate checks, and all must hold at
				// once.
				if (Is_ShapesInGrid [0] && Is_ShapesInGrid [1] && Is_ShapesInGrid [2] && Is_ShapesInGrid [3] && Is_ShapesInGrid [4] && Is_ShapesInGrid [5] && Is_LevelCompleted == false &&Counting == 6)
				{
				
						Is_LevelCompleted = true;

						MyDrag.Is_Moving = false;
						ScoreScript.myScript.ScoringDetails ();
						// Each block for level N from 16 to 24 hides LevelLocks[N-1]; for example,
						// selected level 18 hides LevelLocks[17]. Any level outside 16 to 25 skips
						// every block but still reaches the progress and achievement steps.
						if (LevelSelectionGUI.myScript.SelectedlevelCount == 16)
						{
								ParticleScript.myScript.ParticleCreate ();


							LevelSelectionGUI.myScript.LevelLocks[15].gameObject.SetActive(false);
							// Invoke finds the method by name, so this string must match
							// LevelCompleteCalling exactly.
							Invoke ("LevelCompleteCalling", 0.1f);
								print ("LEVEL COMPLETED");
								LevelCount = 16;


					
						}
					

						if (LevelSelectionGUI.myScript.SelectedlevelCount == 17)
						{
								ParticleScript.myScript.ParticleCreate ();
							LevelSelectionGUI.myScript.LevelLocks[16].gameObject.SetActive(false);
								
							Invoke ("LevelCompleteCalling", 0.1f);
								print ("LEVEL COMPLETED");
								LevelCount = 17;


					
						}
						if (LevelSelectionGUI.myScript.SelectedlevelCount == 18)
						{
								ParticleScript.myScript.ParticleCreate ();
							LevelSelectionGUI.myScript.LevelLocks[17].gameObject.SetActive(false);

							Invoke ("LevelCompleteCalling", 0.1f);
								print ("LEVEL COMPLETED");
								LevelCount = 18;


					
						}
						if (LevelSelectionGUI.myScript.SelectedlevelCount == 19)
						{
								ParticleScript.myScript.ParticleCreate ();
							LevelSelectionGUI.myScript.LevelLocks[18].gameObject.SetActive(false);

							Invoke ("LevelCompleteCalling", 0.1f);
								print ("LEVEL COMPLETED");
								LevelCount = 19;
					
						}

				if (LevelSelectionGUI.myScript.SelectedlevelCount == 20)
						{
								ParticleScript.myScript.ParticleCreate ();
							LevelSelectionGUI.myScript.LevelLocks[19].gameObject.SetActive(false);

							Invoke ("LevelCompleteCalling", 0.1f);
								print ("LEVEL COMPLETED");
								LevelCount = 20;

					
						}

				if (LevelSelectionGUI.myScript.SelectedlevelCount == 21)
						{
								ParticleScript.myScript.ParticleCreate ();
							LevelSelectionGUI.myScript.LevelLocks[20].gameObject.SetActive(false);

							Invoke ("LevelCompleteCalling", 0.1f);
								print ("LEVEL COMPLETED");
								LevelCount = 21;

					
						}
						if (LevelSelectionGUI.myScript.SelectedlevelCount == 22)
						{
								ParticleScript.myScript.ParticleCreate ();
							LevelSelectionGUI.myScript.LevelLocks[21].gameObject.SetActive(false);
							
							Invoke ("LevelCompleteCalling", 0.1f);	
								print ("LEVEL COMPLETED");
								LevelCount = 22;
						
					
						
						}
						if (LevelSelectionGUI.myScript.SelectedlevelCount == 23)
						{
								ParticleScript.myScript.ParticleCreate ();
							LevelSelectionGUI.myScript.LevelLocks[22].gameObject.SetActive(false);
							
							Invoke ("LevelCompleteCalling", 0.1f);	
								print ("LEVEL COMPLETED");
								LevelCount = 23;

					
						}
						if (LevelSelectionGUI.myScript.SelectedlevelCount == 24)
						{
								ParticleScript.myScript.ParticleCreate ();
							LevelSelectionGUI.myScript.LevelLocks[23].gameObject.SetActive(false);

							Invoke ("LevelCompleteCalling", 0.1f);
								print ("LEVEL COMPLETED");
								LevelCount = 24;

					}
					
					if (LevelSelectionGUI.myScript.SelectedlevelCount == 25)
					{
							ParticleScript.myScript.ParticleCreate ();
						MenuGUIScript.myScript.GameWinpage = true;
							Invoke ("LevelCompleteCalling", 0.1f);
							print ("LEVEL COMPLETED");
							LevelCount = 25;
					}
					// The stored value only rises: completing level 20 with 22 stored leaves 22. A
					// missing key reads as 0, so the first completion is always written.
					if (LevelSelectionGUI.myScript.SelectedlevelCount > PlayerPrefs.GetInt (gameEnum.LevelsUnlocked))
					{
						PlayerPrefs.SetInt (gameEnum.LevelsUnlocked, LevelSelectionGUI.myScript.SelectedlevelCount);
					}
					
					GSConfig.checkAchievments ();
					
					print ("PlayerPrefs........... : " + PlayerPrefs.GetInt (gameEnum.LevelsUnlocked));
				}

				// Runs on every call of MouseUpppp, whether or not the level was completed.
				if (PauseToHome == true) {

						LevelReset ();
				} else {
		
		Is_LevelCompleted = false;
	}

		}

		private void LevelCompleteCalling ()
		{
				// Runs 0.1 seconds after completion; it clears the completion flag and trigger
				// slots 0 to 4, then removes the level, shows the completion screen and destroys
				// the particles.
				MenuGUIScript.myScript.Sound_LevelCompleted.audio.Play ();
				MenuGUIScript.myScript.Sound_InGame.audio.Stop ();
				Is_LevelCompleted = false;
				Is_ShapesInGrid [0] = false;
				Is_ShapesInGrid [1] = false;
				Is_ShapesInGrid [2] = false;
				Is_ShapesInGrid [3] = false;
				Is_ShapesInGrid [4] = false;
				LevelCalling5.myScript.LevelRemover ();								//calling for level removing  
				MenuGUIScript.myScript.LevelCmpltAct ();
				ParticleScript.myScript.ParticleDestroy ();							
		}

		private void LevelReset ()
		{
				// Clears the completion flag and slots 0 to 2, then removes the level without the
				// completion sounds or screen.
				Is_LevelCompleted = false;
				Is_ShapesInGrid [0] = false;
				Is_ShapesInGrid [1] = false;
				Is_ShapesInGrid [2] = false;
				ParticleScript.myScript.ParticleDestroy ();
				LevelCalling5.myScript.LevelRemover ();								//calling for level removing  

		}

		void CubeCheckpos ()
		{
				// When any slot is still 0, Counting keeps the value Update gave it.
				if (CountingCube [0] == 1  && CountingCube [1] == 1 && CountingCube [2] == 1 && CountingCube [3] == 1 && CountingCube [4] == 1 && CountingCube [5] == 1) {
						
						// Counting is set only here; each release clears it first, so it is 6 only
						// when all six shapes are on cells at that release.
						Counting = 6;

				}

		}
	
}
