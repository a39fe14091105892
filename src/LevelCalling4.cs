/*
 * Builds and tears down the 4x4-grid puzzle levels 6 through 15. LevelCreator reads the selected
 * level from LevelSelectionGUI and clones five shape prefabs chosen for that level, plus the grid
 * prefab Grids[1]. It records each clone's name and starting position in ShapeNames and
 * ShapesPositions, and leaves only GridsShapes[1] active. LevelRemover schedules TotalRemover one
 * second later, which lowers the drag flag, destroys the grid clone, a trigger held by
 * LevelSelectionGUI, sixteen Grid4Objects entries and the five shape clones, and calls
 * CreatedTempShapes to delete its five groups. The two passes share TempShape and tempGridCreator,
 * so removal works on whatever the last creation spawned.
 */
using UnityEngine;

public class LevelCalling4 : MonoBehaviour
{
    /// <summary>
    /// Assigned in Start, so it stays null until this component's Start has run, and callers going
    /// through it before then get a null reference. If several instances exist, the last one to
    /// start overwrites it.
    /// </summary>
    public static LevelCalling4 myScript;
    /// <summary>
    /// Grid prefabs; only Grids[1] is ever cloned here, so the array needs at least two entries.
    /// </summary>
    public GameObject[] Grids;
    /// <summary>
    /// Scene objects switched so that only index 1 is active for these levels; indices 0 to 2 must
    /// exist.
    /// </summary>
    public GameObject[] GridsShapes;
    /// <summary>
    /// Shape prefab pool addressed by fixed indices per level; the highest index read is 26, so at
    /// least 27 entries are needed. Some indices, such as 1, 9 and 10, are shared by several
    /// levels.
    /// </summary>
    public GameObject[] Shapes;
    /// <summary>
    /// Receives the names of the five current clones, which Unity names after the prefab with a
    /// "(Clone)" suffix; needs at least five slots.
    /// </summary>
    public string[] ShapeNames;
    /// <summary>
    /// TotalRemover destroys indices 1 through 16, so at least 17 entries are required and slot 0
    /// is left alone.
    /// </summary>
    public GameObject[] Grid4Objects;
    /// <summary>
    /// Positions of the five clones taken right after spawning, so they equal the prefab positions;
    /// needs at least five slots.
    /// </summary>
    public Vector3[] ShapesPositions;
    /// <summary>
    /// Only slot 1 is used, holding the grid clone that TotalRemover destroys.
    /// </summary>
    public GameObject[] tempGridCreator;
    /// <summary>
    /// The five shape clones of the current level, in the same slot order as ShapeNames and
    /// ShapesPositions. Each spawning call for a level overwrites all five references.
    /// </summary>
    GameObject[] TempShape = new GameObject[5];

    // Use this for initialization
    void Start()
    {
        myScript = this;
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Spawns the level picked in LevelSelectionGUI. The ten blocks differ only in which Shapes
    /// indices fill the five TempShape slots; the grid clone, the GridsShapes switches and the name
    /// and position bookkeeping are the same in each. The blocks are separate if statements, but
    /// SelectedlevelCount holds one value, so at most one runs. A value outside 6 to 15 spawns
    /// nothing and leaves TempShape and tempGridCreator as they were.
    /// </summary>
    public void LevelCreator()
    {
        //LEVEL 6(BUTTERFLY)
        if (LevelSelectionGUI.myScript.SelectedlevelCount == 6)
        {
            // Raised before spawning; TotalRemover lowers it again.
            MyDrag.Is_Moving = true;
            // Each clone is placed at its prefab's own position with no rotation, so the layout
            // comes from the prefab assets. Level 6 uses indices 0, 1, 2, 3 and 4 in slot order.
            TempShape[0] = Instantiate(Shapes[0], Shapes[0].transform.position, Quaternion.identity) as GameObject;
            TempShape[1] = Instantiate(Shapes[1], Shapes[1].transform.position, Quaternion.identity) as GameObject;
            TempShape[2] = Instantiate(Shapes[2], Shapes[2].transform.position, Quaternion.identity) as GameObject;
            TempShape[3] = Instantiate(Shapes[3], Shapes[3].transform.position, Quaternion.identity) as GameObject;
            TempShape[4] = Instantiate(Shapes[4], Shapes[4].transform.position, Quaternion.identity) as GameObject;
            //Shape Names
            ShapeNames[0] = TempShape[0].name;
            ShapeNames[1] = TempShape[1].name;
            ShapeNames[2] = TempShape[2].name;
            ShapeNames[3] = TempShape[3].name;
            ShapeNames[4] = TempShape[4].name;
            //Shape Position
            ShapesPositions[0] = TempShape[0].transform.position;
            ShapesPositions[1] = TempShape[1].transform.position;
            ShapesPositions[2] = TempShape[2].transform.position;
            ShapesPositions[3] = TempShape[3].transform.position;
            ShapesPositions[4] = TempShape[4].transform.position;
            //GRID INSTANTIATING;
            tempGridCreator[1] = Instantiate(Grids[1], Grids[1].transform.position, Quaternion.identity) as GameObject;//4x4Grid

            // Only the middle GridsShapes object stays visible. All ten levels make the same
            // choice, so switching layout means changing these three lines in every block.
            GridsShapes[0].gameObject.SetActive(false);
            GridsShapes[1].gameObject.SetActive(true);
            GridsShapes[2].gameObject.SetActive(false);
            // Writes to the Unity console; it is the only trace of which branch ran.
            print("Level 6(4X4) Is Calling..!!!");
        }
        //LEVEL 7(SPLIT_LINE)
        if (LevelSelectionGUI.myScript.SelectedlevelCount == 7)
        {
            MyDrag.Is_Moving = true;
            TempShape[0] = Instantiate(Shapes[0], Shapes[0].transform.position, Quaternion.identity) as GameObject;
            // Level 7 keeps Shapes[0] in slot 0 and fills slots 1 to 4 with indices 6, 7, 8 and 9.
            TempShape[1] = Instantiate(Shapes[6], Shapes[6].transform.position, Quaternion.identity) as GameObject;
            TempShape[2] = Instantiate(Shapes[7], Shapes[7].transform.position, Quaternion.identity) as GameObject;
            TempShape[3] = Instantiate(Shapes[8], Shapes[8].transform.position, Quaternion.identity) as GameObject;
            TempShape[4] = Instantiate(Shapes[9], Shapes[9].transform.position, Quaternion.identity) as GameObject;
            // Sameshape Names
            ShapeNames[0] = TempShape[0].name;
            ShapeNames[1] = TempShape[1].name;
            ShapeNames[2] = TempShape[2].name;
            ShapeNames[3] = TempShape[3].name;
            ShapeNames[4] = TempShape[4].name;
            // Sameshape Owns Position
            ShapesPositions[0] = TempShape[0].transform.position;
            ShapesPositions[1] = TempShape[1].transform.position;
            ShapesPositions[2] = TempShape[2].transform.position;
            ShapesPositions[3] = TempShape[3].transform.position;
            ShapesPositions[4] = TempShape[4].transform.position;
            //GRID INSTANTIATING;
            tempGridCreator[1] = Instantiate(Grids[1], Grids[1].transform.position, Quaternion.identity) as GameObject;//4x4Grid

            GridsShapes[0].gameObject.SetActive(false);
            GridsShapes[1].gameObject.SetActive(true);
            GridsShapes[2].gameObject.SetActive(false);
            print("Level 7(4X4) Is Calling..!!!");
        }
        //LEVEL 8(SPLIT_COIN)
        if (LevelSelectionGUI.myScript.SelectedlevelCount == 8)
        {
            MyDrag.Is_Moving = true;
            // Level 8 uses indices 10, 1, 11, 12 and 9. Slot 4 reads Shapes[9] here, as it does in
            // levels 7 and 11 to 15.
            TempShape[0] = Instantiate(Shapes[10], Shapes[10].transform.position, Quaternion.identity) as GameObject;
            TempShape[1] = Instantiate(Shapes[1], Shapes[1].transform.position, Quaternion.identity) as GameObject;
            TempShape[2] = Instantiate(Shapes[11], Shapes[11].transform.position, Quaternion.identity) as GameObject;
            TempShape[3] = Instantiate(Shapes[12], Shapes[12].transform.position, Quaternion.identity) as GameObject;
            TempShape[4] = Instantiate(Shapes[9], Shapes[9].transform.position, Quaternion.identity) as GameObject;
            // Sameshape Names
            ShapeNames[0] = TempShape[0].name;
            ShapeNames[1] = TempShape[1].name;
            ShapeNames[2] = TempShape[2].name;
            ShapeNames[3] = TempShape[3].name;
            ShapeNames[4] = TempShape[4].name;
            // Sameshape Owns Position
            ShapesPositions[0] = TempShape[0].transform.position;
            ShapesPositions[1] = TempShape[1].transform.position;
            ShapesPositions[2] = TempShape[2].transform.position;
            ShapesPositions[3] = TempShape[3].transform.position;
            ShapesPositions[4] = TempShape[4].transform.position;
            //GRID INSTANTIATING;
            tempGridCreator[1] = Instantiate(Grids[1], Grids[1].transform.position, Quaternion.identity) as GameObject;//4x4Grid

            GridsShapes[0].gameObject.SetActive(false);
            GridsShapes[1].gameObject.SetActive(true);
            GridsShapes[2].gameObject.SetActive(false);
            print("Level 8(4X4) Is Calling..!!!");
        }
        //LEVEL 9(TRICK_EYE)
        if (LevelSelectionGUI.myScript.SelectedlevelCount == 9)
        {
            MyDrag.Is_Moving = true;
            // Level 9 uses indices 5, 15, 2, 16 and 4.
            TempShape[0] = Instantiate(Shapes[5], Shapes[5].transform.position, Quaternion.identity) as GameObject;
            TempShape[1] = Instantiate(Shapes[15], Shapes[15].transform.position, Quaternion.identity) as GameObject;
            TempShape[2] = Instantiate(Shapes[2], Shapes[2].transform.position, Quaternion.identity) as GameObject;
            TempShape[3] = Instantiate(Shapes[16], Shapes[16].transform.position, Quaternion.identity) as GameObject;
            TempShape[4] = Instantiate(Shapes[4], Shapes[4].transform.position, Quaternion.identity) as GameObject;
            // Sameshape Names
            ShapeNames[0] = TempShape[0].name;
            ShapeNames[1] = TempShape[1].name;
            ShapeNames[2] = TempShape[2].name;
            ShapeNames[3] = TempShape[3].name;
            ShapeNames[4] = TempShape[4].name;
            // Sameshape Owns Position
            ShapesPositions[0] = TempShape[0].transform.position;
            ShapesPositions[1] = TempShape[1].transform.position;
            ShapesPositions[2] = TempShape[2].transform.position;
            ShapesPositions[3] = TempShape[3].transform.position;
            ShapesPositions[4] = TempShape[4].transform.position;
            //GRID INSTANTIATING;
            tempGridCreator[1] = Instantiate(Grids[1], Grids[1].transform.position, Quaternion.identity) as GameObject;//4x4Grid

            GridsShapes[0].gameObject.SetActive(false);
            GridsShapes[1].gameObject.SetActive(true);
            GridsShapes[2].gameObject.SetActive(false);
            print("Level 9(4X4) Is Calling..!!!");
        }
        //LEVEL 10(TRICK_EYE)
        if (LevelSelectionGUI.myScript.SelectedlevelCount == 10)
        {
            MyDrag.Is_Moving = true;
            // Level 10 uses indices 0, 1, 17, 3 and 18.
            TempShape[0] = Instantiate(Shapes[0], Shapes[0].transform.position, Quaternion.identity) as GameObject;
            TempShape[1] = Instantiate(Shapes[1], Shapes[1].transform.position, Quaternion.identity) as GameObject;
            TempShape[2] = Instantiate(Shapes[17], Shapes[17].transform.position, Quaternion.identity) as GameObject;
            TempShape[3] = Instantiate(Shapes[3], Shapes[3].transform.position, Quaternion.identity) as GameObject;
            TempShape[4] = Instantiate(Shapes[18], Shapes[18].transform.position, Quaternion.identity) as GameObject;
            // Sameshape Names
            ShapeNames[0] = TempShape[0].name;
            ShapeNames[1] = TempShape[1].name;
            ShapeNames[2] = TempShape[2].name;
            ShapeNames[3] = TempShape[3].name;
            ShapeNames[4] = TempShape[4].name;
            // Sameshape Owns Position
            ShapesPositions[0] = TempShape[0].transform.position;
            ShapesPositions[1] = TempShape[1].transform.position;
            ShapesPositions[2] = TempShape[2].transform.position;
            ShapesPositions[3] = TempShape[3].transform.position;
            ShapesPositions[4] = TempShape[4].transform.position;
            //GRID INSTANTIATING;
            tempGridCreator[1] = Instantiate(Grids[1], Grids[1].transform.position, Quaternion.identity) as GameObject;//4x4Grid

            GridsShapes[0].gameObject.SetActive(false);
            GridsShapes[1].gameObject.SetActive(true);
            GridsShapes[2].gameObject.SetActive(false);
            print("Level 10(4X4) Is Calling..!!!");
        }
        //LEVEL 11(SPLIT_COIN)
        if (LevelSelectionGUI.myScript.SelectedlevelCount == 11)
        {
            MyDrag.Is_Moving = true;
            // Level 11 uses indices 10, 20, 11, 19 and 9; slot 1 takes 20 and slot 3 takes 19, so
            // slot order does not follow ascending index.
            TempShape[0] = Instantiate(Shapes[10], Shapes[10].transform.position, Quaternion.identity) as GameObject;
            TempShape[1] = Instantiate(Shapes[20], Shapes[20].transform.position, Quaternion.identity) as GameObject;
            TempShape[2] = Instantiate(Shapes[11], Shapes[11].transform.position, Quaternion.identity) as GameObject;
            TempShape[3] = Instantiate(Shapes[19], Shapes[19].transform.position, Quaternion.identity) as GameObject;
            TempShape[4] = Instantiate(Shapes[9], Shapes[9].transform.position, Quaternion.identity) as GameObject;
            // Sameshape Names
            ShapeNames[0] = TempShape[0].name;
            ShapeNames[1] = TempShape[1].name;
            ShapeNames[2] = TempShape[2].name;
            ShapeNames[3] = TempShape[3].name;
            ShapeNames[4] = TempShape[4].name;
            // Sameshape Owns Position
            ShapesPositions[0] = TempShape[0].transform.position;
            ShapesPositions[1] = TempShape[1].transform.position;
            ShapesPositions[2] = TempShape[2].transform.position;
            ShapesPositions[3] = TempShape[3].transform.position;
            ShapesPositions[4] = TempShape[4].transform.position;
            //GRID INSTANTIATING;
            tempGridCreator[1] = Instantiate(Grids[1], Grids[1].transform.position, Quaternion.identity) as GameObject;//4x4Grid

            GridsShapes[0].gameObject.SetActive(false);
            GridsShapes[1].gameObject.SetActive(true);
            GridsShapes[2].gameObject.SetActive(false);
            print("Level 11(4X4) Is Calling..!!!");
        }
        //LEVEL 12(TRICK_EYE)
        if (LevelSelectionGUI.myScript.SelectedlevelCount == 12)
        {
            MyDrag.Is_Moving = true;
            // Level 12 uses indices 21, 1, 2, 3 and 9.
            TempShape[0] = Instantiate(Shapes[21], Shapes[21].transform.position, Quaternion.identity) as GameObject;
            TempShape[1] = Instantiate(Shapes[1], Shapes[1].transform.position, Quaternion.identity) as GameObject;
            TempShape[2] = Instantiate(Shapes[2], Shapes[2].transform.position, Quaternion.identity) as GameObject;
            TempShape[3] = Instantiate(Shapes[3], Shapes[3].transform.position, Quaternion.identity) as GameObject;
            TempShape[4] = Instantiate(Shapes[9], Shapes[9].transform.position, Quaternion.identity) as GameObject;
            // Sameshape Names
            ShapeNames[0] = TempShape[0].name;
            ShapeNames[1] = TempShape[1].name;
            ShapeNames[2] = TempShape[2].name;
            ShapeNames[3] = TempShape[3].name;
            ShapeNames[4] = TempShape[4].name;
            // Sameshape Owns Position
            ShapesPositions[0] = TempShape[0].transform.position;
            ShapesPositions[1] = TempShape[1].transform.position;
            ShapesPositions[2] = TempShape[2].transform.position;
            ShapesPositions[3] = TempShape[3].transform.position;
            ShapesPositions[4] = TempShape[4].transform.position;
            //GRID INSTANTIATING;
            tempGridCreator[1] = Instantiate(Grids[1], Grids[1].transform.position, Quaternion.identity) as GameObject;//4x4Grid

            GridsShapes[0].gameObject.SetActive(false);
            GridsShapes[1].gameObject.SetActive(true);
            GridsShapes[2].gameObject.SetActive(false);
            print("Level 12(4X4) Is Calling..!!!");
        }
        //LEVEL 13(SPLIT_LINE)
        if (LevelSelectionGUI.myScript.SelectedlevelCount == 13)
        {
            MyDrag.Is_Moving = true;
            // Level 13 uses indices 5, 6, 22, 8 and 9.
            TempShape[0] = Instantiate(Shapes[5], Shapes[5].transform.position, Quaternion.identity) as GameObject;
            TempShape[1] = Instantiate(Shapes[6], Shapes[6].transform.position, Quaternion.identity) as GameObject;
            TempShape[2] = Instantiate(Shapes[22], Shapes[22].transform.position, Quaternion.identity) as GameObject;
            TempShape[3] = Instantiate(Shapes[8], Shapes[8].transform.position, Quaternion.identity) as GameObject;
            TempShape[4] = Instantiate(Shapes[9], Shapes[9].transform.position, Quaternion.identity) as GameObject;
            // Sameshape Names
            ShapeNames[0] = TempShape[0].name;
            ShapeNames[1] = TempShape[1].name;
            ShapeNames[2] = TempShape[2].name;
            ShapeNames[3] = TempShape[3].name;
            ShapeNames[4] = TempShape[4].name;
            // Sameshape Owns Position
            ShapesPositions[0] = TempShape[0].transform.position;
            ShapesPositions[1] = TempShape[1].transform.position;
            ShapesPositions[2] = TempShape[2].transform.position;
            ShapesPositions[3] = TempShape[3].transform.position;
            ShapesPositions[4] = TempShape[4].transform.position;
            //GRID INSTANTIATING;
            tempGridCreator[1] = Instantiate(Grids[1], Grids[1].transform.position, Quaternion.identity) as GameObject;//4x4Grid

            GridsShapes[0].gameObject.SetActive(false);
            GridsShapes[1].gameObject.SetActive(true);
            GridsShapes[2].gameObject.SetActive(false);
            print("Level 13(4X4) Is Calling..!!!");
        }
        //LEVEL 14(SPLIT_COIN)
        if (LevelSelectionGUI.myScript.SelectedlevelCount == 14)
        {
            MyDrag.Is_Moving = true;
            // Level 14 uses indices 10, 13, 7, 23 and 9.
            TempShape[0] = Instantiate(Shapes[10], Shapes[10].transform.position, Quaternion.identity) as GameObject;
            TempShape[1] = Instantiate(Shapes[13], Shapes[13].transform.position, Quaternion.identity) as GameObject;
            TempShape[2] = Instantiate(Shapes[7], Shapes[7].transform.position, Quaternion.identity) as GameObject;
            TempShape[3] = Instantiate(Shapes[23], Shapes[23].transform.position, Quaternion.identity) as GameObject;
            TempShape[4] = Instantiate(Shapes[9], Shapes[9].transform.position, Quaternion.identity) as GameObject;
            // Sameshape Names
            ShapeNames[0] = TempShape[0].name;
            ShapeNames[1] = TempShape[1].name;
            ShapeNames[2] = TempShape[2].name;
            ShapeNames[3] = TempShape[3].name;
            ShapeNames[4] = TempShape[4].name;
            // Sameshape Owns Position
            ShapesPositions[0] = TempShape[0].transform.position;
            ShapesPositions[1] = TempShape[1].transform.position;
            ShapesPositions[2] = TempShape[2].transform.position;
            ShapesPositions[3] = TempShape[3].transform.position;
            ShapesPositions[4] = TempShape[4].transform.position;
            //GRID INSTANTIATING;
            tempGridCreator[1] = Instantiate(Grids[1], Grids[1].transform.position, Quaternion.identity) as GameObject;//4x4Grid

            GridsShapes[0].gameObject.SetActive(false);
            GridsShapes[1].gameObject.SetActive(true);
            GridsShapes[2].gameObject.SetActive(false);
            print("Level 14(4X4) Is Calling..!!!");
        }
        //LEVEL 15(TRICK_EYE)
        if (LevelSelectionGUI.myScript.SelectedlevelCount == 15)
        {
            MyDrag.Is_Moving = true;
            // Level 15 uses indices 10, 24, 25, 26 and 9; 26 is the highest index read by any
            // level and sets the minimum size of Shapes.
            TempShape[0] = Instantiate(Shapes[10], Shapes[10].transform.position, Quaternion.identity) as GameObject;
            TempShape[1] = Instantiate(Shapes[24], Shapes[24].transform.position, Quaternion.identity) as GameObject;
            TempShape[2] = Instantiate(Shapes[25], Shapes[25].transform.position, Quaternion.identity) as GameObject;
            TempShape[3] = Instantiate(Shapes[26], Shapes[26].transform.position, Quaternion.identity) as GameObject;
            TempShape[4] = Instantiate(Shapes[9], Shapes[9].transform.position, Quaternion.identity) as GameObject;
            // Sameshape Names
            ShapeNames[0] = TempShape[0].name;
            ShapeNames[1] = TempShape[1].name;
            ShapeNames[2] = TempShape[2].name;
            ShapeNames[3] = TempShape[3].name;
            ShapeNames[4] = TempShape[4].name;
            // Sameshape Owns Position
            ShapesPositions[0] = TempShape[0].transform.position;
            ShapesPositions[1] = TempShape[1].transform.position;
            ShapesPositions[2] = TempShape[2].transform.position;
            ShapesPositions[3] = TempShape[3].transform.position;
            ShapesPositions[4] = TempShape[4].transform.position;
            //GRID INSTANTIATING;
            tempGridCreator[1] = Instantiate(Grids[1], Grids[1].transform.position, Quaternion.identity) as GameObject;//4x4Grid

            GridsShapes[0].gameObject.SetActive(false);
            GridsShapes[1].gameObject.SetActive(true);
            GridsShapes[2].gameObject.SetActive(false);
            print("Level 15(4X4) Is Calling..!!!");
        }
    }

    /// <summary>
    /// Starts tearing a level down. The actual destruction happens in TotalRemover after a
    /// one-second delay measured in scaled game time, so everything spawned stays on screen for
    /// that second.
    /// </summary>
    public void LevelRemover()
    {
        // Invoke finds the method by its name string, so renaming TotalRemover without updating
        // this string stops removal. Calling LevelRemover twice within the second schedules two
        // runs.
        Invoke("TotalRemover", 1f);
    }

    /// <summary>
    /// Destroys what LevelCreator spawned, plus the Grid4Objects entries and a trigger held by
    /// LevelSelectionGUI. It reads tempGridCreator[1] and SelectedlevelCount when it fires, not
    /// when LevelRemover was called, so the selected level must still be the one that was built.
    /// Unity's Destroy takes effect at the end of the current frame, so these objects can still be
    /// reached for the rest of this frame.
    /// </summary>
    public void TotalRemover()
    {
        // Lowered first; LevelCreator raised it when the level was built.
        MyDrag.Is_Moving = false;
        // Runs for every level value, including ones outside 6 to 15. It expects slot 1 to hold a
        // grid clone from an earlier LevelCreator call.
        Destroy(tempGridCreator[1].gameObject);//gOOG REMOVER
        // This trigger is owned by LevelSelectionGUI and must be assigned there before this runs;
        // this class only destroys it.
        Destroy(LevelSelectionGUI.myScript.tempColOuterTrigger4.gameObject);//gOOG REMOVER
        // Runs for i = 1 to 16, so it makes sixteen destructions; Grid4Objects[0] is never
        // touched.
        for (int i = 1; i < 17; i++)
        {
            Destroy(Grid4Objects[i].gameObject);
        }
        //LEVEL 6(BUTTERFLY)
        if (LevelSelectionGUI.myScript.SelectedlevelCount == 6)
        {
            // Each level block makes the same five destructions, one per TempShape slot; the level
            // tests only limit shape removal to levels 6 to 15.
            for (int i = 0; i < 5; i++)
            {
                Destroy(TempShape[i].gameObject);
            }
            // Hands the matching cleanup to CreatedTempShapes through its static myScript, one
            // call per group numbered 1 to 5.
            CreatedTempShapes.myScript.TempShapes1Delete();
            CreatedTempShapes.myScript.TempShapes2Delete();
            CreatedTempShapes.myScript.TempShapes3Delete();
            CreatedTempShapes.myScript.TempShapes4Delete();
            CreatedTempShapes.myScript.TempShapes5Delete();
        }
        //LEVEL 7(SPLIT_LINE)
        if (LevelSelectionGUI.myScript.SelectedlevelCount == 7)
        {
            // Same teardown as level 6, since the five slots are filled for every level regardless
            // of which prefabs were used.
            for (int i = 0; i < 5; i++)
            {
                Destroy(TempShape[i].gameObject);
            }
            CreatedTempShapes.myScript.TempShapes1Delete();
            CreatedTempShapes.myScript.TempShapes2Delete();
            CreatedTempShapes.myScript.TempShapes3Delete();
            CreatedTempShapes.myScript.TempShapes4Delete();
            CreatedTempShapes.myScript.TempShapes5Delete();
        }
        //LEVEL 8(SPLIT_COIN)
        if (LevelSelectionGUI.myScript.SelectedlevelCount == 8)
        {
            for (int i = 0; i < 5; i++)
            {
                Destroy(TempShape[i].gameObject);
            }
            CreatedTempShapes.myScript.TempShapes1Delete();
            CreatedTempShapes.myScript.TempShapes2Delete();
            CreatedTempShapes.myScript.TempShapes3Delete();
            CreatedTempShapes.myScript.TempShapes4Delete();
            CreatedTempShapes.myScript.TempShapes5Delete();
        }

        //LEVEL 9(TRICK_EYE)
        if (LevelSelectionGUI.myScript.SelectedlevelCount == 9)
        {
            // Level 9 is torn down the same way as every other level here.
            for (int i = 0; i < 5; i++)
            {
                Destroy(TempShape[i].gameObject);
            }
            CreatedTempShapes.myScript.TempShapes1Delete();
            CreatedTempShapes.myScript.TempShapes2Delete();
            CreatedTempShapes.myScript.TempShapes3Delete();
            CreatedTempShapes.myScript.TempShapes4Delete();
            CreatedTempShapes.myScript.TempShapes5Delete();
        }
        //LEVEL 10(TRICK_EYE)
        if (LevelSelectionGUI.myScript.SelectedlevelCount == 10)
        {
            for (int i = 0; i < 5; i++)
            {
                Destroy(TempShape[i].gameObject);
            }
            CreatedTempShapes.myScript.TempShapes1Delete();
            CreatedTempShapes.myScript.TempShapes2Delete();
            CreatedTempShapes.myScript.TempShapes3Delete();
            CreatedTempShapes.myScript.TempShapes4Delete();
            CreatedTempShapes.myScript.TempShapes5Delete();
        }
        //LEVEL 11(SPLIT_COIN)
        if (LevelSelectionGUI.myScript.SelectedlevelCount == 11)
        {
            for (int i = 0; i < 5; i++)
            {
                Destroy(TempShape[i].gameObject);
            }
            CreatedTempShapes.myScript.TempShapes1Delete();
            CreatedTempShapes.myScript.TempShapes2Delete();
            CreatedTempShapes.myScript.TempShapes3Delete();
            CreatedTempShapes.myScript.TempShapes4Delete();
            CreatedTempShapes.myScript.TempShapes5Delete();
        }
        //LEVEL 12(TRICK_EYE)
        if (LevelSelectionGUI.myScript.SelectedlevelCount == 12)
        {
            for (int i = 0; i < 5; i++)
            {
                Destroy(TempShape[i].gameObject);
            }
            CreatedTempShapes.myScript.TempShapes1Delete();
            CreatedTempShapes.myScript.TempShapes2Delete();
            CreatedTempShapes.myScript.TempShapes3Delete();
            CreatedTempShapes.myScript.TempShapes4Delete();
            CreatedTempShapes.myScript.TempShapes5Delete();
        }
        //LEVEL 13(SPLIT_LINE)
        if (LevelSelectionGUI.myScript.SelectedlevelCount == 13)
        {
            for (int i = 0; i < 5; i++)
            {
                Destroy(TempShape[i].gameObject);
            }
            CreatedTempShapes.myScript.TempShapes1Delete();
            CreatedTempShapes.myScript.TempShapes2Delete();
            CreatedTempShapes.myScript.TempShapes3Delete();
            CreatedTempShapes.myScript.TempShapes4Delete();
            CreatedTempShapes.myScript.TempShapes5Delete();
        }
        //LEVEL 14(SPLIT_COIN)
        if (LevelSelectionGUI.myScript.SelectedlevelCount == 14)
        {
            // The teardown is the same for every level, so a change to it has to be repeated in
            // all ten blocks.
            for (int i = 0; i < 5; i++)
            {
                Destroy(TempShape[i].gameObject);
            }
            CreatedTempShapes.myScript.TempShapes1Delete();
            CreatedTempShapes.myScript.TempShapes2Delete();
            CreatedTempShapes.myScript.TempShapes3Delete();
            CreatedTempShapes.myScript.TempShapes4Delete();
            CreatedTempShapes.myScript.TempShapes5Delete();
        }
        //LEVEL 15(TRICK_EYE)
        if (LevelSelectionGUI.myScript.SelectedlevelCount == 15)
        {
            // Level 15 is the last one handled. A level number added to LevelCreator needs a
            // matching block here, or its shape clones are not destroyed.
            for (int i = 0; i < 5; i++)
            {
                Destroy(TempShape[i].gameObject);
            }
            CreatedTempShapes.myScript.TempShapes1Delete();
            CreatedTempShapes.myScript.TempShapes2Delete();
            CreatedTempShapes.myScript.TempShapes3Delete();
            CreatedTempShapes.myScript.TempShapes4Delete();
            CreatedTempShapes.myScript.TempShapes5Delete();
        }
    }
}
