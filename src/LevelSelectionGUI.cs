using UnityEngine;

/// <summary>
/// The level-selection page: a button for each of the 25 levels, a lock over every level from 2 on,
/// and a Home button. Starting a level builds its board, pieces and triggers and starts the clock.
/// </summary>
public class LevelSelectionGUI : MonoBehaviour
{
    public static LevelSelectionGUI myScript;  // Access the script

    public GameObject GUI_LevelSelection;      // Level selection page
    public GUITexture[] LevelButtons;          // Levels 1 to 25
    public GUITexture[] LevelLocks;            // LevelLocks[k] lies over level k + 2; level 1 has none
    public GUITexture Btn_Home_LevelSel;

    // Completion and border trigger prefabs of the 3x3, 4x4 and 5x5 boards
    public GameObject ColTrigger3;
    public GameObject ColTrigger4;
    public GameObject ColTrigger5;
    public GameObject ColOuterTrigger3;
    public GameObject ColOuterTrigger4;
    public GameObject ColOuterTrigger5;

    // Triggers of the level in play, destroyed by its teardown
    public GameObject tempColTrigger3;
    public GameObject tempColTrigger4;
    public GameObject tempColTrigger5;
    public GameObject tempColOuterTrigger3;
    public GameObject tempColOuterTrigger4;
    public GameObject tempColOuterTrigger5;

    public int SelectedlevelCount;

    private bool Is_LevelSelBtnCtrl;           // The page answers only while it is shown
    private int Pressed_Level;                 // Level whose button is held, 0 for none
    private bool Is_Btn_Home_LevelSel;

    void Start()
    {
        // Sets the script to the variable
        myScript = this;
    }

    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            MovementControl(Input.mousePosition);
        }

        if (Input.GetMouseButtonUp(0))
        {
            MovementControl2(Input.mousePosition);
        }
    }

    void MovementControl(Vector2 position)
    {
        if (!Is_LevelSelBtnCtrl)
        {
            return;
        }

        for (int i = 0; i < LevelButtons.Length; i++)
        {
            if (LevelButtons[i].GetScreenRect().Contains(position))
            {
                print("Level" + (i + 1) + " Is Pressed");
                MenuGUIScript.myScript.Sound_Button.audio.Play();

                Pressed_Level = i + 1;
            }
        }

        if (Btn_Home_LevelSel.GetScreenRect().Contains(position))
        {
            print("Btn_Home_LevelSel Is Pressed");
            MenuGUIScript.myScript.Sound_Button.audio.Play();

            Is_Btn_Home_LevelSel = true;
        }
    }

    void MovementControl2(Vector2 position)
    {
        if (Pressed_Level > 0 && LevelButtons[Pressed_Level - 1].GetScreenRect().Contains(position))
        {
            print("Level" + Pressed_Level + " Is Released");

            // A locked level does not start
            if (Pressed_Level == 1 || !LevelLocks[Pressed_Level - 2].gameObject.activeSelf)
            {
                LevelStart(Pressed_Level);
            }
        }

        if (Btn_Home_LevelSel.GetScreenRect().Contains(position) && Is_Btn_Home_LevelSel)
        {
            print("Btn_Home_LevelSel Is Released");
            HidePage();
            MenuGUIScript.myScript.BtnHomeLevelSel();
        }

        Pressed_Level = 0;
        Is_Btn_Home_LevelSel = false;
    }

    // Shows the page
    public void LevelSelection3()
    {
        GUI_LevelSelection.SetActive(true);
        Is_LevelSelBtnCtrl = true;
    }

    // Goes on to the level after the one completed
    public void AutoLevelLoading()
    {
        LevelStart(SelectedlevelCount + 1);
    }

    void HidePage()
    {
        GUI_LevelSelection.SetActive(false);
        Is_LevelSelBtnCtrl = false;
    }

    void LevelStart(int level)
    {
        SelectedlevelCount = level;
        HidePage();

        MenuGUIScript.myScript.Sound_Menu.audio.Stop();
        MenuGUIScript.myScript.Sound_InGame.audio.Play();
        MenuGUIScript.myScript.GameStart();
        Timer.myScript.ResetTimer();

        // Board, pieces and triggers of the level's band
        if (level <= 5)
        {
            LevelCalling.myScript.LevelCreator();
            tempColTrigger3 = Instantiate(ColTrigger3) as GameObject;
            tempColOuterTrigger3 = Instantiate(ColOuterTrigger3) as GameObject;
        }
        if (level > 5 && level <= 15)
        {
            LevelCalling4.myScript.LevelCreator();
            tempColTrigger4 = Instantiate(ColTrigger4) as GameObject;
            tempColOuterTrigger4 = Instantiate(ColOuterTrigger4) as GameObject;
        }
        if (level > 15 && level <= 25)
        {
            LevelCalling5.myScript.LevelCreator();
            tempColTrigger5 = Instantiate(ColTrigger5) as GameObject;
            tempColOuterTrigger5 = Instantiate(ColOuterTrigger5) as GameObject;
        }
    }
}
