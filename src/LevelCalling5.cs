/*
 * Builds and tears down the 5X5 levels numbered 16 to 25. LevelCreator reads the selected level
 * from the LevelSelectionGUI singleton. It clones six shape prefabs and the third grid prefab,
 * records each shape clone's name and position in public arrays, and shows only the third
 * GridsShapes object. LevelRemover schedules TotalRemover one second later. TotalRemover clears
 * the MyDrag flag and destroys the grid clone, the outer trigger, entries 1 to 25 of Grid5Objects
 * and the shape clones. Both phases read SelectedlevelCount, so it must hold the same level from
 * creation until removal has run.
 */
using UnityEngine;

public class LevelCalling5 : MonoBehaviour {

	/// <summary>
	/// Static access point used as LevelCalling5.myScript. It is null until Start runs, and it
	/// holds whichever instance ran Start last.
	/// </summary>
	public static LevelCalling5 myScript;

	/// <summary>
	/// Holds the six shape clones made by LevelCreator so TotalRemover can destroy them. Each build
	/// overwrites the slots, so a level should be removed before the next one is created, or the
	/// earlier clones lose their only reference here.
	/// </summary>
	GameObject[] TempShape = new GameObject[6];

	/// <summary>
	/// Sets the singleton in Start rather than Awake, so other scripts must not reach myScript
	/// during their own Awake or before this object's first frame.
	/// </summary>
	void Start()
	{
		myScript = this;

	}

	/// <summary>
	/// Runs at most one of ten independent blocks, chosen by SelectedlevelCount 16 to 25; any other
	/// value leaves the scene untouched. Each block follows the same order: set the MyDrag flag,
	/// clone six shapes, copy their names, copy their positions, clone Grids[2], then switch
	/// GridsShapes so only index 2 is active. Only the choice of Shapes indices differs between
	/// levels.
	/// </summary>
	public void LevelCreator()
	{

		// Level 16 takes Shapes 0 through 5 in order. Later levels reuse some of these indices and
		// mix in others.
		if(LevelSelectionGUI.myScript.SelectedlevelCount==16)
		{
			// Static flag on MyDrag, set true for the whole level and cleared again in
			// TotalRemover.
			MyDrag.Is_Moving = true;
			// Each clone is placed at its prefab's own world position with identity rotation, so
			// any rotation stored on the prefab is not carried over.
			TempShape[0] = Instantiate(Shapes[0],Shapes[0].transform.position,Quaternion.identity) as GameObject;
			TempShape[1] = Instantiate(Shapes[1],Shapes[1].transform.position,Quaternion.identity) as GameObject;
			TempShape[2] = Instantiate(Shapes[2],Shapes[2].transform.position,Quaternion.identity) as GameObject;
			TempShape[3] = Instantiate(Shapes[3],Shapes[3].transform.position,Quaternion.identity) as GameObject;
			TempShape[4] = Instantiate(Shapes[4],Shapes[4].transform.position,Quaternion.identity) as GameObject;
			TempShape[5] = Instantiate(Shapes[5],Shapes[5].transform.position,Quaternion.identity) as GameObject;
			
			// Unity names instantiated objects after the prefab with "(Clone)" appended, so these
			// strings include that suffix. ShapeNames must hold at least six entries, or these
			// writes throw IndexOutOfRangeException.
			ShapeNames[0] = TempShape[0].name;
			ShapeNames[1] = TempShape[1].name;
			ShapeNames[2] = TempShape[2].name;
			ShapeNames[3] = TempShape[3].name;
			ShapeNames[4] = TempShape[4].name;
			ShapeNames[5] = TempShape[5].name;

			// Captures the clones' starting positions right after instantiation; these equal the
			// prefabs' positions. ShapesPositions also needs at least six entries.
			ShapesPositions[0] = TempShape[0].transform.position;
			ShapesPositions[1] = TempShape[1].transform.position;
			ShapesPositions[2] = TempShape[2].transform.position;
			ShapesPositions[3] = TempShape[3].transform.position;
			ShapesPositions[4] = TempShape[4].transform.position;
			ShapesPositions[5] = TempShape[5].transform.position;
			
			// Every level in this class uses Grids[2] and keeps the clone in tempGridCreator[2].
			// TotalRemover destroys that same slot, so Grids and tempGridCreator both need at
			// least three entries.
			tempGridCreator[2] = Instantiate(Grids[2],Grids[2].transform.position,Quaternion.identity) as GameObject;
			// Hides the other two grid shape holders and shows index 2. GridsShapes therefore
			// needs at least three entries.
			GridsShapes[0].gameObject.SetActive(false);
			GridsShapes[1].gameObject.SetActive(false);
			GridsShapes[2].gameObject.SetActive(true);		
			print ("Level 16(5X5) Is Calling..!!!");
		}

		// Level 17 keeps Shapes[0] in slot 0 and fills slots 1 to 5 with Shapes 6, 7, 8, 9 and 10.
		if(LevelSelectionGUI.myScript.SelectedlevelCount==17)
		{	
			MyDrag.Is_Moving = true;	
			TempShape[0] = Instantiate(Shapes[0],Shapes[0].transform.position,Quaternion.identity) as GameObject;
			TempShape[1] = Instantiate(Shapes[6],Shapes[6].transform.position,Quaternion.identity) as GameObject;
			TempShape[2] = Instantiate(Shapes[7],Shapes[7].transform.position,Quaternion.identity) as GameObject;
			TempShape[3] = Instantiate(Shapes[8],Shapes[8].transform.position,Quaternion.identity) as GameObject;
			TempShape[4] = Instantiate(Shapes[9],Shapes[9].transform.position,Quaternion.identity) as GameObject;
			TempShape[5] = Instantiate(Shapes[10],Shapes[10].transform.position,Quaternion.identity) as GameObject;
			
			ShapeNames[0] = TempShape[0].name;
			ShapeNames[1] = TempShape[1].name;
			ShapeNames[2] = TempShape[2].name;
			ShapeNames[3] = TempShape[3].name;
			ShapeNames[4] = TempShape[4].name;
			ShapeNames[5] = TempShape[5].name;
			
			ShapesPositions[0] = TempShape[0].transform.position;
			ShapesPositions[1] = TempShape[1].transform.position;
			ShapesPositions[2] = TempShape[2].transform.position;
			ShapesPositions[3] = TempShape[3].transform.position;
			ShapesPositions[4] = TempShape[4].transform.position;
			ShapesPositions[5] = TempShape[5].transform.position;
			
			tempGridCreator[2] = Instantiate(Grids[2],Grids[2].transform.position,Quaternion.identity) as GameObject;
			GridsShapes[0].gameObject.SetActive(false);
			GridsShapes[1].gameObject.SetActive(false);
			GridsShapes[2].gameObject.SetActive(true);			
			print ("Level 17(5X5) Is Calling..!!!");
		}
		
		// Level 18 takes Shapes 11, 1, 12, 3, 13 and 14. Slot order matters because ShapeNames[i]
		// and ShapesPositions[i] follow TempShape[i].
		if(LevelSelectionGUI.myScript.SelectedlevelCount==18)
		{
			MyDrag.Is_Moving = true;
			TempShape[0] = Instantiate(Shapes[11],Shapes[11].transform.position,Quaternion.identity) as GameObject;
			TempShape[1] = Instantiate(Shapes[1],Shapes[1].transform.position,Quaternion.identity) as GameObject;
			TempShape[2] = Instantiate(Shapes[12],Shapes[12].transform.position,Quaternion.identity) as GameObject;
			TempShape[3] = Instantiate(Shapes[3],Shapes[3].transform.position,Quaternion.identity) as GameObject;
			TempShape[4] = Instantiate(Shapes[13],Shapes[13].transform.position,Quaternion.identity) as GameObject;
			TempShape[5] = Instantiate(Shapes[14],Shapes[14].transform.position,Quaternion.identity) as GameObject;
			
			ShapeNames[0] = TempShape[0].name;
			ShapeNames[1] = TempShape[1].name;
			ShapeNames[2] = TempShape[2].name;
			ShapeNames[3] = TempShape[3].name;
			ShapeNames[4] = TempShape[4].name;
			ShapeNames[5] = TempShape[5].name;
			
			ShapesPositions[0] = TempShape[0].transform.position;
			ShapesPositions[1] = TempShape[1].transform.position;
			ShapesPositions[2] = TempShape[2].transform.position;
			ShapesPositions[3] = TempShape[3].transform.position;
			ShapesPositions[4] = TempShape[4].transform.position;
			ShapesPositions[5] = TempShape[5].transform.position;
			
			tempGridCreator[2] = Instantiate(Grids[2],Grids[2].transform.position,Quaternion.identity) as GameObject;
			GridsShapes[0].gameObject.SetActive(false);
			GridsShapes[1].gameObject.SetActive(false);
			GridsShapes[2].gameObject.SetActive(true);			
			print ("Level 18(5X5) Is Calling..!!!");
		}

		// Level 19 takes Shapes 11, 15, 2, 16, 17 and 18.
		if(LevelSelectionGUI.myScript.SelectedlevelCount==19)
		{
			MyDrag.Is_Moving = true;
			TempShape[0] = Instantiate(Shapes[11],Shapes[11].transform.position,Quaternion.identity) as GameObject;
			TempShape[1] = Instantiate(Shapes[15],Shapes[15].transform.position,Quaternion.identity) as GameObject;
			TempShape[2] = Instantiate(Shapes[2],Shapes[2].transform.position,Quaternion.identity) as GameObject;
			TempShape[3] = Instantiate(Shapes[16],Shapes[16].transform.position,Quaternion.identity) as GameObject;
			TempShape[4] = Instantiate(Shapes[17],Shapes[17].transform.position,Quaternion.identity) as GameObject;
			TempShape[5] = Instantiate(Shapes[18],Shapes[18].transform.position,Quaternion.identity) as GameObject;
			
			ShapeNames[0] = TempShape[0].name;
			ShapeNames[1] = TempShape[1].name;
			ShapeNames[2] = TempShape[2].name;
			ShapeNames[3] = TempShape[3].name;
			ShapeNames[4] = TempShape[4].name;
			ShapeNames[5] = TempShape[5].name;
			
			ShapesPositions[0] = TempShape[0].transform.position;
			ShapesPositions[1] = TempShape[1].transform.position;
			ShapesPositions[2] = TempShape[2].transform.position;
			ShapesPositions[3] = TempShape[3].transform.position;
			ShapesPositions[4] = TempShape[4].transform.position;
			ShapesPositions[5] = TempShape[5].transform.position;
			
			tempGridCreator[2] = Instantiate(Grids[2],Grids[2].transform.position,Quaternion.identity) as GameObject;
			GridsShapes[0].gameObject.SetActive(false);
			GridsShapes[1].gameObject.SetActive(false);
			GridsShapes[2].gameObject.SetActive(true);			
			print ("Level 19(5X5) Is Calling..!!!");
		}

		// Level 20 takes Shapes 0, 19, 20, 21, 4 and 10.
		if(LevelSelectionGUI.myScript.SelectedlevelCount==20)
		{
			MyDrag.Is_Moving = true;
			TempShape[0] = Instantiate(Shapes[0],Shapes[0].transform.position,Quaternion.identity) as GameObject;
			TempShape[1] = Instantiate(Shapes[19],Shapes[19].transform.position,Quaternion.identity) as GameObject;
			TempShape[2] = Instantiate(Shapes[20],Shapes[20].transform.position,Quaternion.identity) as GameObject;
			TempShape[3] = Instantiate(Shapes[21],Shapes[21].transform.position,Quaternion.identity) as GameObject;
			TempShape[4] = Instantiate(Shapes[4],Shapes[4].transform.position,Quaternion.identity) as GameObject;
			TempShape[5] = Instantiate(Shapes[10],Shapes[10].transform.position,Quaternion.identity) as GameObject;
			
			ShapeNames[0] = TempShape[0].name;
			ShapeNames[1] = TempShape[1].name;
			ShapeNames[2] = TempShape[2].name;
			ShapeNames[3] = TempShape[3].name;
			ShapeNames[4] = TempShape[4].name;
			ShapeNames[5] = TempShape[5].name;
			
			ShapesPositions[0] = TempShape[0].transform.position;
			ShapesPositions[1] = TempShape[1].transform.position;
			ShapesPositions[2] = TempShape[2].transform.position;
			ShapesPositions[3] = TempShape[3].transform.position;
			ShapesPositions[4] = TempShape[4].transform.position;
			ShapesPositions[5] = TempShape[5].transform.position;
			
			tempGridCreator[2] = Instantiate(Grids[2],Grids[2].transform.position,Quaternion.identity) as GameObject;
			GridsShapes[0].gameObject.SetActive(false);
			GridsShapes[1].gameObject.SetActive(false);
			GridsShapes[2].gameObject.SetActive(true);			
			print ("Level 20(5X5) Is Calling..!!!");
		}

		// Level 21 takes Shapes 0, 6, 22, 23, 13 and 10.
		if(LevelSelectionGUI.myScript.SelectedlevelCount==21)
		{
			MyDrag.Is_Moving = true;
			TempShape[0] = Instantiate(Shapes[0],Shapes[0].transform.position,Quaternion.identity) as GameObject;
			TempShape[1] = Instantiate(Shapes[6],Shapes[6].transform.position,Quaternion.identity) as GameObject;
			TempShape[2] = Instantiate(Shapes[22],Shapes[22].transform.position,Quaternion.identity) as GameObject;
			TempShape[3] = Instantiate(Shapes[23],Shapes[23].transform.position,Quaternion.identity) as GameObject;
			TempShape[4] = Instantiate(Shapes[13],Shapes[13].transform.position,Quaternion.identity) as GameObject;
			TempShape[5] = Instantiate(Shapes[10],Shapes[10].transform.position,Quaternion.identity) as GameObject;
			
			ShapeNames[0] = TempShape[0].name;
			ShapeNames[1] = TempShape[1].name;
			ShapeNames[2] = TempShape[2].name;
			ShapeNames[3] = TempShape[3].name;
			ShapeNames[4] = TempShape[4].name;
			ShapeNames[5] = TempShape[5].name;
			
			ShapesPositions[0] = TempShape[0].transform.position;
			ShapesPositions[1] = TempShape[1].transform.position;
			ShapesPositions[2] = TempShape[2].transform.position;
			ShapesPositions[3] = TempShape[3].transform.position;
			ShapesPositions[4] = TempShape[4].transform.position;
			ShapesPositions[5] = TempShape[5].transform.position;
			
			tempGridCreator[2] = Instantiate(Grids[2],Grids[2].transform.position,Quaternion.identity) as GameObject;
			GridsShapes[0].gameObject.SetActive(false);
			GridsShapes[1].gameObject.SetActive(false);
			GridsShapes[2].gameObject.SetActive(true);			
			print ("Level 21(5X5) Is Calling..!!!");
		}

		// Level 22 takes Shapes 0, 24, 2, 25, 26 and 27.
		if(LevelSelectionGUI.myScript.SelectedlevelCount==22)
		{
			MyDrag.Is_Moving = true;
			TempShape[0] = Instantiate(Shapes[0],Shapes[0].transform.position,Quaternion.identity) as GameObject;
			TempShape[1] = Instantiate(Shapes[24],Shapes[24].transform.position,Quaternion.identity) as GameObject;
			TempShape[2] = Instantiate(Shapes[2],Shapes[2].transform.position,Quaternion.identity) as GameObject;
			TempShape[3] = Instantiate(Shapes[25],Shapes[25].transform.position,Quaternion.identity) as GameObject;
			TempShape[4] = Instantiate(Shapes[26],Shapes[26].transform.position,Quaternion.identity) as GameObject;
			TempShape[5] = Instantiate(Shapes[27],Shapes[27].transform.position,Quaternion.identity) as GameObject;
			
			ShapeNames[0] = TempShape[0].name;
			ShapeNames[1] = TempShape[1].name;
			ShapeNames[2] = TempShape[2].name;
			ShapeNames[3] = TempShape[3].name;
			ShapeNames[4] = TempShape[4].name;
			ShapeNames[5] = TempShape[5].name;
			
			ShapesPositions[0] = TempShape[0].transform.position;
			ShapesPositions[1] = TempShape[1].transform.position;
			ShapesPositions[2] = TempShape[2].transform.position;
			ShapesPositions[3] = TempShape[3].transform.position;
			ShapesPositions[4] = TempShape[4].transform.position;
			ShapesPositions[5] = TempShape[5].transform.position;
			
			tempGridCreator[2] = Instantiate(Grids[2],Grids[2].transform.position,Quaternion.identity) as GameObject;
			GridsShapes[0].gameObject.SetActive(false);
			GridsShapes[1].gameObject.SetActive(false);
			GridsShapes[2].gameObject.SetActive(true);			
			print ("Level 22(5X5) Is Calling..!!!");
		}

		// Level 23 takes Shapes 11, 1, 28, 29, 13 and 5.
		if(LevelSelectionGUI.myScript.SelectedlevelCount==23)
		{
			MyDrag.Is_Moving = true;
			TempShape[0] = Instantiate(Shapes[11],Shapes[11].transform.position,Quaternion.identity) as GameObject;
			TempShape[1] = Instantiate(Shapes[1],Shapes[1].transform.position,Quaternion.identity) as GameObject;
			TempShape[2] = Instantiate(Shapes[28],Shapes[28].transform.position,Quaternion.identity) as GameObject;
			TempShape[3] = Instantiate(Shapes[29],Shapes[29].transform.position,Quaternion.identity) as GameObject;
			TempShape[4] = Instantiate(Shapes[13],Shapes[13].transform.position,Quaternion.identity) as GameObject;
			TempShape[5] = Instantiate(Shapes[5],Shapes[5].transform.position,Quaternion.identity) as GameObject;
			
			ShapeNames[0] = TempShape[0].name;
			ShapeNames[1] = TempShape[1].name;
			ShapeNames[2] = TempShape[2].name;
			ShapeNames[3] = TempShape[3].name;
			ShapeNames[4] = TempShape[4].name;
			ShapeNames[5] = TempShape[5].name;
			
			ShapesPositions[0] = TempShape[0].transform.position;
			ShapesPositions[1] = TempShape[1].transform.position;
			ShapesPositions[2] = TempShape[2].transform.position;
			ShapesPositions[3] = TempShape[3].transform.position;
			ShapesPositions[4] = TempShape[4].transform.position;
			ShapesPositions[5] = TempShape[5].transform.position;
			
			tempGridCreator[2] = Instantiate(Grids[2],Grids[2].transform.position,Quaternion.identity) as GameObject;
			GridsShapes[0].gameObject.SetActive(false);
			GridsShapes[1].gameObject.SetActive(false);
			GridsShapes[2].gameObject.SetActive(true);			
			print ("Level 23(5X5) Is Calling..!!!");
		}

		// Level 24 takes Shapes 0, 15, 7, 30, 17 and 5.
		if(LevelSelectionGUI.myScript.SelectedlevelCount==24)
		{
			MyDrag.Is_Moving = true;
			TempShape[0] = Instantiate(Shapes[0],Shapes[0].transform.position,Quaternion.identity) as GameObject;
			TempShape[1] = Instantiate(Shapes[15],Shapes[15].transform.position,Quaternion.identity) as GameObject;
			TempShape[2] = Instantiate(Shapes[7],Shapes[7].transform.position,Quaternion.identity) as GameObject;
			TempShape[3] = Instantiate(Shapes[30],Shapes[30].transform.position,Quaternion.identity) as GameObject;
			TempShape[4] = Instantiate(Shapes[17],Shapes[17].transform.position,Quaternion.identity) as GameObject;
			TempShape[5] = Instantiate(Shapes[5],Shapes[5].transform.position,Quaternion.identity) as GameObject;
			
			ShapeNames[0] = TempShape[0].name;
			ShapeNames[1] = TempShape[1].name;
			ShapeNames[2] = TempShape[2].name;
			ShapeNames[3] = TempShape[3].name;
			ShapeNames[4] = TempShape[4].name;
			ShapeNames[5] = TempShape[5].name;
			
			ShapesPositions[0] = TempShape[0].transform.position;
			ShapesPositions[1] = TempShape[1].transform.position;
			ShapesPositions[2] = TempShape[2].transform.position;
			ShapesPositions[3] = TempShape[3].transform.position;
			ShapesPositions[4] = TempShape[4].transform.position;
			ShapesPositions[5] = TempShape[5].transform.position;
			
			tempGridCreator[2] = Instantiate(Grids[2],Grids[2].transform.position,Quaternion.identity) as GameObject;
			GridsShapes[0].gameObject.SetActive(false);
			GridsShapes[1].gameObject.SetActive(false);
			GridsShapes[2].gameObject.SetActive(true);			
			print ("Level 24(5X5) Is Calling..!!!");
		}

		// Level 25 takes Shapes 0, 1, 2, 31, 4 and 32. Index 32 is the highest used anywhere in
		// LevelCreator, so Shapes needs at least 33 entries.
		if(LevelSelectionGUI.myScript.SelectedlevelCount==25)
		{
			MyDrag.Is_Moving = true;
			TempShape[0] = Instantiate(Shapes[0],Shapes[0].transform.position,Quaternion.identity) as GameObject;
			TempShape[1] = Instantiate(Shapes[1],Shapes[1].transform.position,Quaternion.identity) as GameObject;
			TempShape[2] = Instantiate(Shapes[2],Shapes[2].transform.position,Quaternion.identity) as GameObject;
			TempShape[3] = Instantiate(Shapes[31],Shapes[31].transform.position,Quaternion.identity) as GameObject;
			TempShape[4] = Instantiate(Shapes[4],Shapes[4].transform.position,Quaternion.identity) as GameObject;
			TempShape[5] = Instantiate(Shapes[32],Shapes[32].transform.position,Quaternion.identity) as GameObject;
			
			ShapeNames[0] = TempShape[0].name;
			ShapeNames[1] = TempShape[1].name;
			ShapeNames[2] = TempShape[2].name;
			ShapeNames[3] = TempShape[3].name;
			ShapeNames[4] = TempShape[4].name;
			ShapeNames[5] = TempShape[5].name;
			
			ShapesPositions[0] = TempShape[0].transform.position;
			ShapesPositions[1] = TempShape[1].transform.position;
			ShapesPositions[2] = TempShape[2].transform.position;
			ShapesPositions[3] = TempShape[3].transform.position;
			ShapesPositions[4] = TempShape[4].transform.position;
			ShapesPositions[5] = TempShape[5].transform.position;

			tempGridCreator[2] = Instantiate(Grids[2],Grids[2].transform.position,Quaternion.identity) as GameObject;
			GridsShapes[0].gameObject.SetActive(false);
			GridsShapes[1].gameObject.SetActive(false);
			GridsShapes[2].gameObject.SetActive(true);			
			print ("Level 25(5X5) Is Calling..!!!");
		}		
	}

	/// <summary>
	/// Grid prefabs indexed by position; only index 2 is cloned here.
	/// </summary>
	public GameObject[] Grids;
	/// <summary>
	/// Scene objects toggled so that only index 2 is active while one of these levels is shown.
	/// </summary>
	public GameObject[] GridsShapes;
	/// <summary>
	/// Shape prefab pool shared by all ten levels, indexed 0 to 32 by the level blocks.
	/// </summary>
	public GameObject[] Shapes;
	/// <summary>
	/// Filled by LevelCreator with the six clone names, in the same slot order as TempShape.
	/// </summary>
	public string[] ShapeNames;

	/// <summary>
	/// Read only by TotalRemover, which destroys entries 1 to 25 and leaves entry 0. The array must
	/// have at least 26 entries, and each of those 25 must be assigned.
	/// </summary>
	public GameObject[] Grid5Objects;
	/// <summary>
	/// Filled by LevelCreator with the six clones' starting positions, in TempShape slot order.
	/// </summary>
	public Vector3[] ShapesPositions;

	/// <summary>
	/// Receives the grid clone in slot 2 and is read back from the same slot by TotalRemover.
	/// </summary>
	public GameObject[] tempGridCreator;

	/// <summary>
	/// Delays teardown by one second instead of removing the level at once. Calling it twice
	/// schedules TotalRemover twice.
	/// </summary>
	public void LevelRemover()
	{
		// Invoke finds the method by its string name, so renaming TotalRemover without updating
		// this string silently stops the teardown.
		Invoke("TotalRemover",1.0f);
	}
	
	/// <summary>
	/// Destroys everything LevelCreator built, plus objects owned by LevelSelectionGUI and
	/// Grid5Objects. The first four steps run for any selected level. Shape clones and the
	/// CreatedTempShapes calls follow only for levels 16 to 25. Destroy is deferred to the end of
	/// the frame, so the objects still exist for the rest of this call.
	/// </summary>
	public void TotalRemover()
	{
		// Clears the flag that LevelCreator set, before any object is destroyed.
		MyDrag.Is_Moving=false;
		// Assumes LevelCreator has filled tempGridCreator[2]; if the slot is empty, accessing
		// .gameObject throws.
		Destroy(tempGridCreator[2].gameObject);
		// Removes an object held by LevelSelectionGUI rather than by this class; its creation is
		// not part of this class.
		Destroy(LevelSelectionGUI.myScript.tempColOuterTrigger5.gameObject);
		
		// z runs from 1 to 25 inclusive, so 25 objects are destroyed and index 0 is skipped.
		for(int z=1 ; z<26 ; z++)
		{
			Destroy(Grid5Objects[z].gameObject);
			
		}
		
		// SelectedlevelCount is read here a second after LevelRemover was called, not when it was
		// called. If the selection changes during that delay, these blocks act on the new value.
		if(LevelSelectionGUI.myScript.SelectedlevelCount==16)
		{
			// Destroys the six clones from TempShape. The array still holds the references
			// afterward, and Unity reports them as null once destruction completes.
			for(int f=0 ; f<6 ; f++)
			{
				Destroy(TempShape[f].gameObject);
				
			}
			// Calls CreatedTempShapes' six delete methods in order through its static myScript.
			// That singleton must already be set when teardown runs.
			CreatedTempShapes.myScript.TempShapes1Delete();
			CreatedTempShapes.myScript.TempShapes2Delete();	
			CreatedTempShapes.myScript.TempShapes3Delete();
			CreatedTempShapes.myScript.TempShapes4Delete();
			CreatedTempShapes.myScript.TempShapes5Delete();
			CreatedTempShapes.myScript.TempShapes6Delete();
		}
		
		// Same teardown as level 16. The branches for 17 to 25 differ only in the level they test.
		if(LevelSelectionGUI.myScript.SelectedlevelCount==17)
		{
			for(int f=0 ; f<6 ; f++)
			{
				Destroy(TempShape[f].gameObject);
				
			}
			CreatedTempShapes.myScript.TempShapes1Delete();
			CreatedTempShapes.myScript.TempShapes2Delete();	
			CreatedTempShapes.myScript.TempShapes3Delete();
			CreatedTempShapes.myScript.TempShapes4Delete();
			CreatedTempShapes.myScript.TempShapes5Delete();
			CreatedTempShapes.myScript.TempShapes6Delete();
		}

		// Level 18 teardown, identical to the other levels.
		if(LevelSelectionGUI.myScript.SelectedlevelCount==18)
		{
			for(int f=0 ; f<6 ; f++)
			{
				Destroy(TempShape[f].gameObject);
				
			}
			CreatedTempShapes.myScript.TempShapes1Delete();
			CreatedTempShapes.myScript.TempShapes2Delete();	
			CreatedTempShapes.myScript.TempShapes3Delete();
			CreatedTempShapes.myScript.TempShapes4Delete();
			CreatedTempShapes.myScript.TempShapes5Delete();
			CreatedTempShapes.myScript.TempShapes6Delete();
		}

		// Level 19 teardown, identical to the other levels.
		if(LevelSelectionGUI.myScript.SelectedlevelCount==19)
		{
			for(int f=0 ; f<6 ; f++)
			{
				Destroy(TempShape[f].gameObject);
				
			}
			CreatedTempShapes.myScript.TempShapes1Delete();
			CreatedTempShapes.myScript.TempShapes2Delete();	
			CreatedTempShapes.myScript.TempShapes3Delete();
			CreatedTempShapes.myScript.TempShapes4Delete();
			CreatedTempShapes.myScript.TempShapes5Delete();
			CreatedTempShapes.myScript.TempShapes6Delete();
		}

		// Level 20 teardown, identical to the other levels.
		if(LevelSelectionGUI.myScript.SelectedlevelCount==20)
		{
			for(int f=0 ; f<6 ; f++)
			{
				Destroy(TempShape[f].gameObject);
				
			}
			CreatedTempShapes.myScript.TempShapes1Delete();
			CreatedTempShapes.myScript.TempShapes2Delete();	
			CreatedTempShapes.myScript.TempShapes3Delete();
			CreatedTempShapes.myScript.TempShapes4Delete();
			CreatedTempShapes.myScript.TempShapes5Delete();
			CreatedTempShapes.myScript.TempShapes6Delete();
		}

		// Level 21 teardown, identical to the other levels.
		if(LevelSelectionGUI.myScript.SelectedlevelCount==21)
		{
			for(int f=0 ; f<6 ; f++)
			{
				Destroy(TempShape[f].gameObject);
				
			}
			CreatedTempShapes.myScript.TempShapes1Delete();
			CreatedTempShapes.myScript.TempShapes2Delete();	
			CreatedTempShapes.myScript.TempShapes3Delete();
			CreatedTempShapes.myScript.TempShapes4Delete();
			CreatedTempShapes.myScript.TempShapes5Delete();
			CreatedTempShapes.myScript.TempShapes6Delete();
		}

		// Level 22 teardown, identical to the other levels.
		if(LevelSelectionGUI.myScript.SelectedlevelCount==22)
		{
			for(int f=0 ; f<6 ; f++)
			{
				Destroy(TempShape[f].gameObject);
				
			}
			CreatedTempShapes.myScript.TempShapes1Delete();
			CreatedTempShapes.myScript.TempShapes2Delete();	
			CreatedTempShapes.myScript.TempShapes3Delete();
			CreatedTempShapes.myScript.TempShapes4Delete();
			CreatedTempShapes.myScript.TempShapes5Delete();
			CreatedTempShapes.myScript.TempShapes6Delete();
		}

		// Level 23 teardown, identical to the other levels.
		if(LevelSelectionGUI.myScript.SelectedlevelCount==23)
		{
			for(int f=0 ; f<6 ; f++)
			{
				Destroy(TempShape[f].gameObject);
				
			}
			CreatedTempShapes.myScript.TempShapes1Delete();
			CreatedTempShapes.myScript.TempShapes2Delete();	
			CreatedTempShapes.myScript.TempShapes3Delete();
			CreatedTempShapes.myScript.TempShapes4Delete();
			CreatedTempShapes.myScript.TempShapes5Delete();
			CreatedTempShapes.myScript.TempShapes6Delete();
		}

		// Level 24 teardown, identical to the other levels.
		if(LevelSelectionGUI.myScript.SelectedlevelCount==24)
		{
			for(int f=0 ; f<6 ; f++)
			{
				Destroy(TempShape[f].gameObject);
				
			}
			CreatedTempShapes.myScript.TempShapes1Delete();
			CreatedTempShapes.myScript.TempShapes2Delete();	
			CreatedTempShapes.myScript.TempShapes3Delete();
			CreatedTempShapes.myScript.TempShapes4Delete();
			CreatedTempShapes.myScript.TempShapes5Delete();
			CreatedTempShapes.myScript.TempShapes6Delete();
		}

		// Level 25 teardown. It is the last value that reaches the shape and CreatedTempShapes
		// cleanup; a count above 25 skips it, as it skipped creation.
		if(LevelSelectionGUI.myScript.SelectedlevelCount==25)
		{
			for(int f=0 ; f<6 ; f++)
			{
				Destroy(TempShape[f].gameObject);
				
			}
			CreatedTempShapes.myScript.TempShapes1Delete();
			CreatedTempShapes.myScript.TempShapes2Delete();	
			CreatedTempShapes.myScript.TempShapes3Delete();
			CreatedTempShapes.myScript.TempShapes4Delete();
			CreatedTempShapes.myScript.TempShapes5Delete();
			CreatedTempShapes.myScript.TempShapes6Delete();
		}
	}

}
