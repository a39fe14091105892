/*
 * Sets up and tears down a level chosen by LevelSelectionGUI.myScript.SelectedlevelCount.
 * LevelCreator clones three shape prefabs and the first grid prefab, records the shape clones'
 * names and positions, shows only the first grid shape and sets MyDrag.Is_Moving. LevelRemover
 * undoes this one second later through TotalRemover. Both steps read the same level count, so the
 * shape cleanup in TotalRemover matches what LevelCreator made only if that count is unchanged
 * between the two calls.
 */
using UnityEngine;

public class LevelCalling : MonoBehaviour 
{
	public GameObject[] Grids;
	public GameObject[] GridsShapes;
	public GameObject[] Shapes;
	public string[] ShapeNames;
	public GameObject[] Grid3Objects;
	public Vector3[] ShapesPositions;
	public GameObject[] tempGridCreator;

	/// <summary>
	/// Set in Start so other scripts can reach this instance. It stays null until Start runs, and a
	/// later instance would replace it.
	/// </summary>
	public static LevelCalling myScript;

	/// <summary>
	/// Holds only the clones from the latest LevelCreator call, and these are what TotalRemover
	/// destroys. A second LevelCreator call before removal replaces the references to the first
	/// set.
	/// </summary>
	GameObject[] TempShape = new GameObject[3];

	void Start () 
	{
		myScript = this;
	}


	void Update () 
	{

	}

	/// <summary>
	/// Each level count from 1 to 5 picks three indices into Shapes: 1 uses 0, 1, 2; 2 uses 3, 4,
	/// 5; 3 uses 6, 7, 8; 4 uses 9, 4, 10; 5 uses 11, 12, 10. Any other count creates nothing, and
	/// Shapes needs at least 13 entries. The clones appear at the prefabs' own positions with no
	/// rotation.
	/// </summary>
	public void LevelCreator()
	{
		if (LevelSelectionGUI.myScript.SelectedlevelCount ==1)
		{
			// Set to true here and set back to false at the start of TotalRemover.
			MyDrag.Is_Moving = true;
		
			TempShape [0] = Instantiate (Shapes [0], Shapes [0].transform.position, Quaternion.identity) as GameObject;
			TempShape [1] = Instantiate (Shapes [1], Shapes [1].transform.position, Quaternion.identity) as GameObject;
			TempShape [2] = Instantiate (Shapes [2], Shapes [2].transform.position, Quaternion.identity) as GameObject;
			
			// Unity names each clone after its prefab with "(Clone)" appended. Those names and the
			// spawn positions go into ShapeNames and ShapesPositions, which need at least three
			// slots each.
			ShapeNames [0] = TempShape[0].name;
			ShapeNames [1] = TempShape[1].name;
			ShapeNames [2] = TempShape[2].name;
			ShapesPositions [0] = TempShape [0].transform.position;
			ShapesPositions [1] = TempShape [1].transform.position;
			ShapesPositions [2] = TempShape [2].transform.position;

			// Every level clones the same grid prefab, Grids[0], and TotalRemover destroys this
			// clone.
			tempGridCreator [0] = Instantiate (Grids [0], Grids [0].transform.position, Quaternion.identity) as GameObject;


			// Whatever level is chosen, only the first grid shape is shown and the other two are
			// hidden, so GridsShapes needs three entries.
			GridsShapes [0].gameObject.SetActive (true);
			GridsShapes [1].gameObject.SetActive (false);
			GridsShapes [2].gameObject.SetActive (false);

			print ("Level 1 Is Calling..!!!");
		}

		if (LevelSelectionGUI.myScript.SelectedlevelCount ==2)
		{
			MyDrag.Is_Moving = true;

			TempShape [0] = Instantiate(Shapes[3], Shapes[3].transform.position,Quaternion.identity) as GameObject;
			TempShape [1] = Instantiate (Shapes [4], Shapes [4].transform.position, Quaternion.identity) as GameObject;
			TempShape [2] = Instantiate (Shapes [5], Shapes [5].transform.position, Quaternion.identity) as GameObject;

			ShapeNames [0] = TempShape[0].name;
			ShapeNames [1] = TempShape[1].name;
			ShapeNames [2] = TempShape[2].name;
			ShapesPositions [0] = TempShape [0].transform.position;
			ShapesPositions [1] = TempShape [1].transform.position;
			ShapesPositions [2] = TempShape [2].transform.position;

			tempGridCreator [0] = Instantiate (Grids [0], Grids [0].transform.position, Quaternion.identity) as GameObject;

			
			GridsShapes [0].gameObject.SetActive (true);
			GridsShapes [1].gameObject.SetActive (false);
			GridsShapes [2].gameObject.SetActive (false);

			print ("Level 2 Is Calling..!!!");
		}

		if (LevelSelectionGUI.myScript.SelectedlevelCount ==3)
		{
			MyDrag.Is_Moving = true;
			
			TempShape [0] = Instantiate (Shapes [6], Shapes [6].transform.position, Quaternion.identity) as GameObject;
			TempShape [1] = Instantiate (Shapes [7], Shapes [7].transform.position, Quaternion.identity) as GameObject;
			TempShape [2] = Instantiate (Shapes [8], Shapes [8].transform.position, Quaternion.identity) as GameObject;
			
			ShapeNames [0] = TempShape[0].name;
			ShapeNames [1] = TempShape[1].name;
			ShapeNames [2] = TempShape[2].name;
			ShapesPositions [0] = TempShape [0].transform.position;
			ShapesPositions [1] = TempShape [1].transform.position;
			ShapesPositions [2] = TempShape [2].transform.position;

			tempGridCreator [0] = Instantiate (Grids [0], Grids [0].transform.position, Quaternion.identity) as GameObject;

			
			GridsShapes [0].gameObject.SetActive (true);
			GridsShapes [1].gameObject.SetActive (false);
			GridsShapes [2].gameObject.SetActive (false);

			print ("Level 3 Is Calling..!!!");
		}

		if (LevelSelectionGUI.myScript.SelectedlevelCount ==4)
		{
			MyDrag.Is_Moving = true;
			
			
			TempShape [0] = Instantiate (Shapes [9], Shapes [9].transform.position, Quaternion.identity) as GameObject;
			// Level 4 reuses Shapes[4] from level 2 and shares Shapes[10] with level 5.
			TempShape [1] = Instantiate (Shapes [4], Shapes [4].transform.position, Quaternion.identity) as GameObject;
			TempShape [2] = Instantiate (Shapes [10], Shapes [10].transform.position, Quaternion.identity) as GameObject;
			
			ShapeNames [0] = TempShape[0].name;
			ShapeNames [1] = TempShape[1].name;
			ShapeNames [2] = TempShape[2].name;
			ShapesPositions [0] = TempShape [0].transform.position;
			ShapesPositions [1] = TempShape [1].transform.position;
			ShapesPositions [2] = TempShape [2].transform.position;

			tempGridCreator [0] = Instantiate (Grids [0], Grids [0].transform.position, Quaternion.identity) as GameObject;

			
			GridsShapes [0].gameObject.SetActive (true);
			GridsShapes [1].gameObject.SetActive (false);
			GridsShapes [2].gameObject.SetActive (false);

			print ("Level 4 Is Calling..!!!");
		}

		if (LevelSelectionGUI.myScript.SelectedlevelCount ==5)
		{
			MyDrag.Is_Moving = true;
			
			TempShape [0] = Instantiate (Shapes [11], Shapes [11].transform.position, Quaternion.identity) as GameObject;
			TempShape [1] = Instantiate (Shapes [12], Shapes [12].transform.position, Quaternion.identity) as GameObject;
			TempShape [2] = Instantiate (Shapes [10], Shapes [10].transform.position, Quaternion.identity) as GameObject;
			
			ShapeNames [0] = TempShape[0].name;
			ShapeNames [1] = TempShape[1].name;
			ShapeNames [2] = TempShape[2].name;
			ShapesPositions [0] = TempShape [0].transform.position;
			ShapesPositions [1] = TempShape [1].transform.position;
			ShapesPositions [2] = TempShape [2].transform.position;

			tempGridCreator [0] = Instantiate (Grids [0], Grids [0].transform.position, Quaternion.identity) as GameObject;

			
			GridsShapes [0].gameObject.SetActive (true);
			GridsShapes [1].gameObject.SetActive (false);
			GridsShapes [2].gameObject.SetActive (false);

			print ("Level 5 Is Calling..!!!");
		}
	}

	/// <summary>
	/// TotalRemover is scheduled by its name as a string, so renaming that method breaks this call
	/// without a compile error. The cleanup runs one second after this call.
	/// </summary>
	public void LevelRemover()
	{
		Invoke ("TotalRemover",1f);
	}

	/// <summary>
	/// Unity's Destroy takes effect at the end of the frame, so the objects named here can still be
	/// reached until then.
	/// </summary>
	public void TotalRemover()
	{
		MyDrag.Is_Moving = false;
		Destroy (tempGridCreator [0].gameObject);
		Destroy (LevelSelectionGUI.myScript.tempColOuterTrigger3.gameObject);

		// Destroys Grid3Objects entries 1 to 9 and leaves entry 0 alone, so the array needs at
		// least ten entries.
		for (int i = 1; i < 10; i++)
		{
			Destroy(Grid3Objects[i].gameObject);
		}

		// All five level branches do the same work: destroy the three clones from LevelCreator and
		// ask CreatedTempShapes to clear its three sets. With a count outside 1 to 5, the grid and
		// trigger above are still removed but the shape clones stay.
		if(LevelSelectionGUI.myScript.SelectedlevelCount == 1)
		{
			for (int i = 0; i < 3; i++)
			{
				Destroy(TempShape[i].gameObject);
			}

			// Runs after the clones are queued for destruction. These calls act on the state of
			// CreatedTempShapes, reached through its static myScript, which must be set by then.
			CreatedTempShapes.myScript.TempShapes1Delete ();
			CreatedTempShapes.myScript.TempShapes2Delete ();
			CreatedTempShapes.myScript.TempShapes3Delete ();
		}

		if(LevelSelectionGUI.myScript.SelectedlevelCount == 2)
		{
			for (int i = 0; i < 3; i++)
			{
				Destroy(TempShape[i].gameObject);
			}

			CreatedTempShapes.myScript.TempShapes1Delete ();
			CreatedTempShapes.myScript.TempShapes2Delete ();
			CreatedTempShapes.myScript.TempShapes3Delete ();
	
		}

		if(LevelSelectionGUI.myScript.SelectedlevelCount == 3)
		{

			for (int i = 0; i < 3; i++)
			{
				Destroy(TempShape[i].gameObject);
			}

			CreatedTempShapes.myScript.TempShapes1Delete ();
			CreatedTempShapes.myScript.TempShapes2Delete ();
			CreatedTempShapes.myScript.TempShapes3Delete ();

		}
		
		if(LevelSelectionGUI.myScript.SelectedlevelCount == 4)
		{
			for (int i = 0; i < 3; i++)
			{
				Destroy(TempShape[i].gameObject);
			}

			CreatedTempShapes.myScript.TempShapes1Delete ();
			CreatedTempShapes.myScript.TempShapes2Delete ();
			CreatedTempShapes.myScript.TempShapes3Delete ();
		}
		
		if(LevelSelectionGUI.myScript.SelectedlevelCount == 5)
		{
			for (int i = 0; i < 3; i++)
			{
				Destroy(TempShape[i].gameObject);
			}

			CreatedTempShapes.myScript.TempShapes1Delete ();
			CreatedTempShapes.myScript.TempShapes2Delete ();
			CreatedTempShapes.myScript.TempShapes3Delete ();
		}

	}
}
