/*
 * Runs the touch interface of a puzzle game built from GUITextures: the main menu, the settings
 * and store pages, the in-game timer and pause board, a level-completed page and a page for when
 * every level is won. Pages change almost entirely through iTween fades, moves and scales. Each
 * transition schedules one of the BtnCntrls_ methods with Invoke, so a page accepts taps only once
 * its animation has mostly played. Update sends a press to MovementControl, which marks the
 * pressed button, and the release to MovementControl2, which fires the action only if the same
 * button is still under the pointer. The store page starts Google in-app billing and keeps the
 * no-ads unlock in PlayerPrefs, and returns to the menu go through menuAdd.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Other scripts reach the active instance through the static myScript and call its public page
/// methods, such as GameStart, PauseBtnAct and LevelCmpltAct. The GUITextures that Start resizes
/// must be assigned in the Inspector, because GuiTextureSizer and the two input passes use them
/// without null checks.
/// </summary>
public class MenuGUIScript : MonoBehaviour
{
    /// <summary>
    /// Start sets this, so it is null until this component's Start has run. If several instances
    /// exist, it points at whichever ran Start last. GameWin2Menu reads its sound objects through
    /// it.
    /// </summary>
    public static MenuGUIScript myScript;  // Access the script

    /// <summary>
    /// GUI_Settings and GUI_Store are deactivated near the end of their part of Start and
    /// reactivated by SettingsBtnAct and BtnStoreAct. Nothing here deactivates them again
    /// afterwards, and GUI_Menu is never toggled by this class.
    /// </summary>
    public GameObject GUI_Menu;            // Menu Page
    public GameObject GUI_Settings;        // Settings Page
    public GameObject GUI_Store;           // Store page
    /// <summary>
    /// Menu_BG and MenuPlane are faded to 0 when a level starts or the next level loads, and to 0.5
    /// behind the level-completed page. Menu_BG alone is also faded to 0.5 behind the pause board.
    /// </summary>
    public GUITexture Menu_BG;
    public GameObject MenuPlane;

    //Menu Page Elements
    public GUITexture Btn_Play_1;
    /// <summary>
    /// OnGUI draws Btn_Play_2's texture, rotated, as the spinning wheel, and only while
    /// Btn_Play_1's alpha is exactly 0.5. All three play textures fade in and out together, and
    /// Btn_Play_3 is the one MovementControl tests for taps.
    /// </summary>
    public GUITexture Btn_Play_2;
    public GUITexture Btn_Play_3;
    /// <summary>
    /// The red labels are shown and hidden with ScaleTo. A GUITexture's drawn size is its
    /// pixelInset plus its transform scale times the screen size, so scale 0 shows a label at its
    /// inset size and a negative scale shrinks it away. Example on 1280x800: the inset is 88x100
    /// px, and scale (-0.1, -0.125) gives 88 - 128 = -40 px wide and 100 - 100 = 0 px tall, which
    /// hides it.
    /// </summary>
    public GUITexture RedLable_LB;
    public GUITexture RedLable_Ach;
    public GUITexture RedLable_Settings;
    public GUITexture RedLable_Store;
    public GUITexture RedLable_MG;
    public GUITexture Icon_Settings;
    public GUITexture Icon_Ach;
    public GUITexture Icon_LB;
    public GUITexture Icon_Store;
    public GUITexture Icon_MG;
    public GUITexture Title_Shadow;

    /// <summary>
    /// The three title pieces are bounced to Pos_Title_P, Pos_Title_uzzl and Pos_Title_E in local
    /// viewport coordinates. Leaving the menu sends P to (-0.5, -0.5), E to (1.5, -0.5) and uzzl up
    /// to y 1.5, all outside the 0 to 1 viewport.
    /// </summary>
    public GUITexture Title_P;            // Stands for P in puzzle
    public GUITexture Title_uzzl;
    public GUITexture Title_E;
    public GUITexture Title_Time3D;
    /// <summary>
    /// Lable_Time3D is hidden with scale (-0.305, -0.115) and shown with scale 0. On 1280x800 its
    /// 388x92 inset plus -0.305 x 1280 = -390 px wide and -0.115 x 800 = -92 px tall leaves nothing
    /// visible. Growing x first and then y unrolls it. Title_Time3D, which has the same size, is
    /// faded between alpha 0 and 0.5 instead.
    /// </summary>
    public GUITexture Lable_Time3D;

    //Buttons
    private bool Is_Btn_Play_3;
    private bool Is_Btn_Settings;
    private bool Is_Btn_Ach;
    private bool Is_Btn_LB;
    private bool Is_Btn_Store;
    private bool Is_Btn_MG;

    // Page button controls
    private bool Is_MenuBtnCtrl;
    private bool Is_SettingsBtnCtrl;
    private bool Is_StoreBtnCtrl;
    private bool Is_LevelCBtnCtrl;
    private bool Is_PauseBtnCtrl;

    //Settings Page Elements
    public GUITexture Title_Settings_Set;
    public GUITexture Title_ItsABribevia_Set;
    public GUITexture Title_BribeviaCom_Set;
    public GUITexture Icon_Home_Set;
    public GUITexture Icon_Sound_Set;
    public GUITexture Icon_Mg_Set;
    public GUITexture RedLable_Home_Set;
    public GUITexture RedLable_Sound_Set;
    public GUITexture RedLable_Mg_Set;
    /// <summary>
    /// The press on the sound icon has already toggled the sound, so Is_Btn_Sound_Set's release
    /// only clears the flag. Is_Btn_Home_Set's release is the one that returns to the menu.
    /// </summary>
    private bool Is_Btn_Sound_Set;
    private bool Is_Btn_Home_Set;
    private bool Is_Btn_Mg_Set;

    //Store Page Elements
    public GUITexture Title_Store;
    public GUITexture Btn_Buy_NoAdds;
    public GUITexture Btn_Buy_UnLockAllLvls;
    public GUITexture Icon_Home_Store;
    public GUITexture Icon_Mg_Store;
    public GUITexture RedLable_Home_Store;
    public GUITexture RedLable_Mg_Store;
    public GUITexture Lable_NoAds;
    public GUITexture Lable_UnLockAllLvls;
    /// <summary>
    /// Is_Buy_NoAdds fires on release only while Btn_Buy_NoAdds is active in the hierarchy.
    /// checkLocks deactivates that button once the no-ads pref reads "true".
    /// </summary>
    private bool Is_Home_Store;
    private bool Is_Mg_Store;
    private bool Is_Buy_NoAdds;
    private bool Is_Buy_UnLockAllLvls;

    //Game Play Elements
    public GUIText TimeOnGamePlay;
    public GUITexture TimePanel;
    public GUITexture Btn_Pause;
    /// <summary>
    /// Set by any press on Btn_Pause, whichever page flags are on, and cleared on every release.
    /// </summary>
    private bool Is_Btn_Pause;

    //Level Completed Page Elements
    public GUITexture Title_LevelC;
    public GUITexture Lable_Time;
    public GUITexture Lable_Score;
    public GUITexture Lable_TotalScore;
    public GUITexture Btn_Next_LvlC;
    public GUITexture Btn_Ach_LvlC;
    public GUITexture Btn_Lb_LvlC;
    public GUITexture Btn_Mg_LvlC;
    public GUITexture Btn_Hm_LvlC;
    public GUITexture Btn_Fb_LvlC;
    private bool Is_Btn_Next_LvlC;
    private bool Is_Btn_Ach_LvlC;
    private bool Is_Btn_Lb_LvlC;
    private bool Is_Btn_Mg_LvlC;
    private bool Is_Btn_Hm_LvlC;
    private bool Is_Btn_Fb_LvlC;
    /// <summary>
    /// The three score texts slide in to local x 0.575 on level completion and out to x 1.5 when
    /// that page is left. This class sets only their font size, never their text.
    /// </summary>
    public GUIText TimeToDisplay;
    public GUIText LevelScore;
    public GUIText TotalScore;

    //Pause Page Elements
    public GUITexture PauseBoard;
    public GUITexture Btn_Home_Pause;
    public GUITexture Btn_Cnt_Pause;
    public GUITexture Btn_MG_Pause;
    private bool Is_Btn_Home_Pause;
    private bool Is_Btn_Cnt_Pause;
    private bool Is_Btn_MG_Pause;

    //Sounds
    public GameObject Sound_Menu;
    public GameObject Sound_InGame;
    public GameObject Sound_Button;
    public GameObject Sound_BlockRelease;
    public GameObject Sound_LevelCompleted;
    public Texture Sound_OnTex;
    public Texture Sound_OffTex;
    /// <summary>
    /// Starts false. The sound icon press flips it, along with AudioListener.volume between 0 and 1
    /// and the icon texture between Sound_OffTex and Sound_OnTex. It is not written to PlayerPrefs.
    /// </summary>
    private bool Mute;

    //GameWin Page Elements
    public GUITexture Ttl_Game;
    public GUITexture Ttl_WinThe;
    public GUITexture Ttl_Have;
    public GUITexture Ttl_Cong;
    public GUITexture GameWinPageTex;
    public GUITexture Btn_Home_GW;
    private bool Is_Btn_Home_GW;

    /// <summary>
    /// Faded to 0.5 only when GameStart runs for level 1. PauseBtnAct removes it instantly with a
    /// zero-time fade.
    /// </summary>
    public GUITexture InGameHelp;
    /// <summary>
    /// A static count of menuAdd calls, shared by every instance of this class.
    /// </summary>
    public static int showedtimes;
    /// <summary>
    /// Set true by a no-ads buy release. Set back to false when BtnStoreAct starts billing and when
    /// a purchase succeeds or fails.
    /// </summary>
    private bool onTimeclick;
    /// <summary>
    /// When true, LevelCmpltAct shows the game-won page instead of the level-completed page. This
    /// class only ever resets it to false, in GameWin2Menu.
    /// </summary>
    public bool GameWinpage;

    //Position of the Block
    private Vector3 Pos_Title_Shadow = new Vector3(0.4725f, 0.595f, 2);       // Shadow logo's Position
    /// <summary>
    /// These are viewport positions, where 0 to 1 spans the screen. The shown animations pass only
    /// x and y to iTween.
    /// </summary>
    private Vector3 Pos_Title_P = new Vector3(0.25f, 0.6f, 2);      // P Logo's Position
    private Vector3 Pos_Title_uzzl = new Vector3(0.475f, 0.645f, 2);  // uzzl to straghten
    private Vector3 Pos_Title_E = new Vector3(0.695f, 0.6f, 2);    // E Logo's Position
    private Vector3 Pos_Title_Time3D = new Vector3(0.355f, 0.5f, 1);  // Time3d Title Position
    private Vector3 Scale_Title_Time3D = new Vector3(0.355f, 0.5f, 1);  // Time3d Title Scale
    private Vector3 Pos_Btn_Play = new Vector3(0.455f, 0.205f, 8);    // Play BTN Position
    private Vector3 Pos_Btn_Settings = new Vector3(0.475f, 0.005f, 2);  // Settings BTN Position
    /// <summary>
    /// The x values 0.36 and 0.595 are the same numbers that BtnStoreHomeAct and BtnHomeLevelSel
    /// write directly when they move RedLable_Ach and RedLable_Store back from BtnStoreAct's 0.4
    /// and 0.556. Change those literals together with these.
    /// </summary>
    private Vector3 Pos_Btn_Ach = new Vector3(0.36f, 0.005f, 0);  // Achievements BTN Position
    private Vector3 Pos_Btn_LB = new Vector3(0.24f, 0.005f, 0);       // Leader Board BTN Position
    private Vector3 Pos_Btn_Store = new Vector3(0.595f, 0.005f, 0);   // Store BTN Position
    private Vector3 Pos_Btn_MG = new Vector3(0.715f, 0.005f, 0);      // More Games BTN Position

    //Settings page positions
    private Vector3 Pos_Btn_Sound_Set = new Vector3(0.4725f, 0.595f, 2);
    private Vector3 Pos_Title_Settings_Set = new Vector3(0.25f, 0.6f, 2);
    private Vector3 Pos_Title_ItsABribevia_Set = new Vector3(0.475f, 0.645f, 2);
    private Vector3 Pos_Title_BribeviaCom_Set = new Vector3(0.695f, 0.6f, 2);
    private Vector3 Pos_Btn_Home_Set = new Vector3(0.355f, 0.5f, 1);
    private Vector3 Pos_Btn_Mg_Set = new Vector3(0.355f, 0.5f, 1);

    /// <summary>
    /// Static and true by default. menuAdd and GameStart call gameConfigs.mee.runActions only while
    /// it is true.
    /// </summary>
    public static bool inMobile = true;


    //Play Button Animate variables
    Rect wheelPosition;                        // Play Button Image          
    /// <summary>
    /// The same rectangle's center flipped into screen coordinates, with the origin at bottom-left,
    /// which is what GetScreenRect and Input.mousePosition use.
    /// </summary>
    Vector2 wheelCenter;                       // Play Button Center
    /// <summary>
    /// In degrees. Update adds 10 per second without wrapping, and OnGUI rotates by it.
    /// </summary>
    private float angle = 10;            // Play Button angle
    /// <summary>
    /// An offset added to the first rotation pivot in OnGUI. It stays zero, so both rotations use
    /// wheelPosition.center.
    /// </summary>
    Vector2 deltaPivot = Vector2.zero;

    /// <summary>
    /// The reference layout. GuiTextureSizer reads sizes as pixels on a 1280x800 page and scales
    /// width and height by the real screen separately, so a different aspect ratio stretches
    /// textures.
    /// </summary>
    private float GUIPageWidth = 1280f;      // Original Page Width
    private float GUIPageHeight = 800f;      // Original Page Height

    /// <summary>
    /// Sizes every page, starts the menu intro, hides the settings and store roots, enables menu
    /// input after 5.5 s, sets font sizes and seeds PlayerPrefs defaults. The negative hide scales
    /// used elsewhere are tuned against the insets set here, so changing a size here means changing
    /// the matching scale too.
    /// </summary>
    void Start()
    {
        // Sets the script to the variable
        myScript = this;

        // Resize the page elements
        GuiTextureSizer(Menu_BG, 1280, 800);                    //Menu_BG
        // The three play textures share 148x160, which gives them identical pixel sizes. The wheel
        // that OnGUI draws is sized separately, from Screen.width / 8.
        GuiTextureSizer(Btn_Play_1, 148, 160);
        GuiTextureSizer(Btn_Play_2, 148, 160);
        GuiTextureSizer(Btn_Play_3, 148, 160);
        GuiTextureSizer(RedLable_LB, 88, 100);
        GuiTextureSizer(RedLable_Ach, 88, 100);
        GuiTextureSizer(RedLable_Settings, 88, 100);
        GuiTextureSizer(RedLable_Store, 88, 100);
        GuiTextureSizer(RedLable_MG, 88, 100);
        GuiTextureSizer(Icon_Settings, 88, 100);
        GuiTextureSizer(Icon_Ach, 88, 100);
        GuiTextureSizer(Icon_LB, 88, 100);
        GuiTextureSizer(Icon_Store, 88, 100);
        GuiTextureSizer(Icon_MG, 88, 100);
        GuiTextureSizer(Title_Shadow, 88, 100);
        GuiTextureSizer(Title_P, 88, 100);
        GuiTextureSizer(Title_uzzl, 88, 100);
        GuiTextureSizer(Title_E, 88, 100);
        // Both Time3D textures are 388x92, which the -0.305 and -0.115 hide scales cancel:
        // 388/1280 is about 0.303 and 92/800 is 0.115.
        GuiTextureSizer(Title_Time3D, 388, 92);
        GuiTextureSizer(Lable_Time3D, 388, 92);


        // Getting position from the GUI Texture and by Play BTN
        wheelPosition = new Rect(Screen.width / 2 - Screen.width / 20, Screen.height / 1.7f, Screen.width / 8f, Screen.width / 8f);

        // Example on 1280x800. Screen.width / 2 - Screen.width / 20 uses integer math: 640 - 64 =
        // 576. y = 800 / 1.7, about 470.6, and width and height are 160. The center then becomes
        // (576 + 80, 800 - 470.6 - 80) = (656, 249.4) in bottom-left screen space.
        wheelCenter = new Vector2(wheelPosition.x + wheelPosition.width * 0.5f, Screen.height - wheelPosition.y - wheelPosition.height * 0.5f);

        //Hide the shadow off Puzzle 
        iTween.FadeTo(Title_Shadow.gameObject, iTween.Hash("alpha", 0, "time", 0.1
                                                       , "delay", 0, "easetype", "easeOutQuint"));        // Shadow (rotary wheel) hide

        // Menu Page Intial animation
        MenuAnimation();

        // Settings Page Objects
        // Resize the page elements
        GuiTextureSizer(Title_Settings_Set, 380, 76);                    // Title Settings
        // Title_BribeviaCom_Set is 80 px tall, which is 0.1 of 800. That is the amount
        // BtnHmSetAct's -0.1 y scale cancels.
        GuiTextureSizer(Title_ItsABribevia_Set, 480, 278);
        GuiTextureSizer(Title_BribeviaCom_Set, 832, 80);

        GuiTextureSizer(RedLable_Home_Set, 88, 100);
        GuiTextureSizer(RedLable_Mg_Set, 88, 100);
        GuiTextureSizer(RedLable_Sound_Set, 88, 100);

        GuiTextureSizer(Icon_Home_Set, 88, 100);
        GuiTextureSizer(Icon_Sound_Set, 88, 100);
        GuiTextureSizer(Icon_Mg_Set, 88, 100);

        // Hide the page for now
        GUI_Settings.gameObject.SetActive(false);             // Settings Page Hide

        // Store page objects
        // Resize the page elements
        GuiTextureSizer(Title_Store, 252, 76);                    // Title Store
        // The buy buttons are 60 px tall, or 0.075 of the 800 reference height. BtnStoreHomeAct
        // hides Btn_Buy_NoAdds with y scale -0.075, and BtnStoreAct shows it with 0.
        GuiTextureSizer(Btn_Buy_NoAdds, 100, 60);                 // Buy Buttons
        GuiTextureSizer(Btn_Buy_UnLockAllLvls, 100, 60);

        GuiTextureSizer(Icon_Home_Store, 88, 100);                // Icons
        GuiTextureSizer(Icon_Mg_Store, 88, 100);

        GuiTextureSizer(RedLable_Home_Store, 88, 100);            // Red lables
        GuiTextureSizer(RedLable_Mg_Store, 88, 100);

        // BtnStoreAct moves Lable_NoAds to x 0.4 and fades it in; BtnStoreHomeAct fades it out.
        GuiTextureSizer(Lable_NoAds, 284, 332);                   // Lables
        GuiTextureSizer(Lable_UnLockAllLvls, 284, 332);

        // hide the page for now
        GUI_Store.gameObject.SetActive(false);             // Store Page Hide


        // Level Completed Page Texture Resizing
        // Resize the page elements

        GuiTextureSizer(Title_LevelC, 672, 76);                    // Title LevelCompleted

        // 596x84 is 0.4656 by 0.105 of the reference. BtnNxtLvC and BtnHmLvc hide these three
        // labels with x -0.47 and y -0.105, and LevelCmpltAct shows them with 0.
        GuiTextureSizer(Lable_Time, 596, 84);                      // Time Lable
        GuiTextureSizer(Lable_Score, 596, 84);                     // Level score Lable
        GuiTextureSizer(Lable_TotalScore, 596, 84);                // Total Score Lable

        GuiTextureSizer(Btn_Next_LvlC, 88, 100);                   // Icons (Buttons)
        GuiTextureSizer(Btn_Ach_LvlC, 88, 100);
        GuiTextureSizer(Btn_Lb_LvlC, 88, 100);
        GuiTextureSizer(Btn_Mg_LvlC, 88, 100);
        GuiTextureSizer(Btn_Hm_LvlC, 88, 100);
        // LevelCmpltAct grows this button's scale to (0.15, 0.03), past its inset. On 1280x800 it
        // is then drawn 55 + 192 = 247 px wide and 60 + 24 = 84 px tall. The exits use (0,
        // -0.075), which leaves zero height because 60/800 = 0.075.
        GuiTextureSizer(Btn_Fb_LvlC, 55, 60);

        //Resize the page elements which is common for game scene
        GuiTextureSizer(TimePanel, 248, 144);                      // TimePanel
        // GameStart and CntnBtn_Pause slide TimePanel and Btn_Pause in. PauseBtnAct and
        // LevelCmpltAct slide them out.
        GuiTextureSizer(Btn_Pause, 140, 140);                      // Pause Button

        // Pause Texture Resizing
        GuiTextureSizer(PauseBoard, 704, 536);
        // The pause-board buttons are scaled between (-0.1, -0.125) and 0, like the red labels.
        GuiTextureSizer(Btn_Cnt_Pause, 88, 100);
        GuiTextureSizer(Btn_Home_Pause, 88, 100);
        GuiTextureSizer(Btn_MG_Pause, 88, 100);

        // GameWin Page Btn
        // Resize the page elements
        GuiTextureSizer(Ttl_Cong, 676, 116);                      // Cong lable                
        GuiTextureSizer(Ttl_Game, 193, 67);                       // You game lable
        GuiTextureSizer(Ttl_Have, 528, 97);                       // You ave finished lable
        GuiTextureSizer(Ttl_WinThe, 356, 77);                     // Ttl_ WIN The lable

        // Resize the page elements
        GuiTextureSizer(GameWinPageTex, 128, 58);                      // All Levels are Completed lable

        // Btn_Home_GW slides between local y 0 (shown) and -0.5.
        GuiTextureSizer(Btn_Home_GW, 88, 100);                         // Icons


        // Resize the page elements
        GuiTextureSizer(InGameHelp, 310, 74);

        // Only For Menu Page
        Invoke("BtnCntrls_Menu", 5.5f);

        // To auto adjust in all screens for Levelcompleted Page
        TimeToDisplay.fontSize = Screen.height / 21;
        // The font size is an integer fraction of the screen height: 800 px gives 38 and 1080
        // gives 51. It is set only here.
        LevelScore.fontSize = Screen.height / 21;
        TotalScore.fontSize = Screen.height / 21;

        // To auto adjust in all screens for GamePlayPage
        TimeOnGamePlay.fontSize = Screen.height / 21;

        // playerPref for NoAds
        if (!PlayerPrefs.HasKey(gameEnum.NoAds))
        {
            // checkLocks compares this pref with the exact string "true". Seeding "false" on the
            // first run leaves the buy button visible.
            PlayerPrefs.SetString(gameEnum.NoAds, "false");
        }

        // playerPref for LevelsUnLocked
        if (!PlayerPrefs.HasKey(gameEnum.LevelsUnlocked))
        {
            // A value of 0 makes checkLocksLevel remove no level lock.
            PlayerPrefs.SetInt(gameEnum.LevelsUnlocked, 0);
        }
    }

    // For GUI Texture Resizing on All Screens
    void GuiTextureSizer(GUITexture GUITextureName, float GUITextureWidth, float GUITextureHeight)
    {
        // Example: on a 1920x1080 screen, an 88x100 texture gets 1920 x 88 / 1280 = 132 px by 1080
        // x 100 / 800 = 135 px. The inset origin stays at (0, 0), so each texture extends right
        // and up from its transform position.
        GUITextureName.pixelInset = new Rect(0, 0, Screen.width * (GUITextureWidth / GUIPageWidth), Screen.height * (GUITextureHeight / GUIPageHeight));
    }

    /// <summary>
    /// Advances the wheel angle and splits the mouse or touch input into a press pass and a release
    /// pass. Both passes read Input.mousePosition, which is in bottom-left screen pixels like
    /// GetScreenRect.
    /// </summary>
    void Update()
    {
        // Rotary wheel updation
        angle += 10 * Time.deltaTime;

        //Catch the touch position in Android and IPhone
        if (Input.GetMouseButtonDown(0))
        {
            // While gameConfigs.ismoreGamesShowing is true, presses are dropped here and releases
            // are dropped below. A flag set by an earlier press stays set until a later release is
            // processed.
            if (!gameConfigs.ismoreGamesShowing)
            {
                MovementControl(Input.mousePosition);
            }
        }

        if (Input.GetMouseButtonUp(0))
        {
            if (gameConfigs.ismoreGamesShowing)
            {
                // Returning early also skips every flag reset in MovementControl2 for this
                // release.
                return;
            }
            MovementControl2(Input.mousePosition);
        }
    }

    /// <summary>
    /// The press pass. Each button is tested on its own without else, so one press can mark buttons
    /// from several groups. Only the click sound and, for More Games, the gameConfigs.moreGames
    /// call happen here. Page actions wait for the release, except the sound toggle, which switches
    /// on press.
    /// </summary>
    void MovementControl(Vector2 position)
    {
        //Menu page buttons controls
        if ((Btn_Play_3.GetScreenRect().Contains(position)) && Is_MenuBtnCtrl)
        {
            // Marks the play button only while the menu flag is on, which BtnCntrls_Menu sets
            // after the intro has run.
            print("Btn_Play_3 Is Pressed");
            Sound_Button.audio.Play();

            Is_Btn_Play_3 = true;
        }

        if ((Icon_Settings.GetScreenRect().Contains(position)) && Is_MenuBtnCtrl)
        {
            print("Icon_Settings Is Pressed");
            Sound_Button.audio.Play();

            Is_Btn_Settings = true;
        }

        if ((Icon_Store.GetScreenRect().Contains(position)) && Is_MenuBtnCtrl)
        {
            print("Icon_Store Is Pressed");
            Sound_Button.audio.Play();

            Is_Btn_Store = true;
        }

        if ((Icon_Ach.GetScreenRect().Contains(position)) && Is_MenuBtnCtrl)
        {
            print("Icon_Ach Is Pressed");
            Sound_Button.audio.Play();

            Is_Btn_Ach = true;
        }

        if ((Icon_LB.GetScreenRect().Contains(position)) && Is_MenuBtnCtrl)
        {
            print("Icon_LB Is Pressed");
            Sound_Button.audio.Play();

            Is_Btn_LB = true;
        }

        if ((Icon_MG.GetScreenRect().Contains(position)) && Is_MenuBtnCtrl)
        {
            print("Icon_MG Is Pressed");
            // gameConfigs.moreGames runs on press, before the click sound. While it reports
            // showing, Update drops input, so the matching release may never reach
            // MovementControl2.
            gameConfigs.moreGames();
            Sound_Button.audio.Play();

            Is_Btn_MG = true;
        }

        // Settings page button controls
        if ((Icon_Home_Set.GetScreenRect().Contains(position)) && Is_SettingsBtnCtrl)
        {
            print("Icon_Home_Set Is Pressed");
            Sound_Button.audio.Play();

            Is_Btn_Home_Set = true;
        }

        if ((Icon_Sound_Set.GetScreenRect().Contains(position)) && Is_SettingsBtnCtrl)
        {
            print("Icon_Sound_Set Is Pressed");

            // First press: Mute is false, so the volume goes to 0, the off texture is set and Mute
            // becomes true. The second press reverses each step. The else-if on true covers the
            // only other value.
            if (Mute == false)
            {
                AudioListener.volume = 0;
                Icon_Sound_Set.guiTexture.texture = Sound_OffTex;
                Mute = true;
                print("Sound Off");
            }
            else if (Mute == true)
            {
                AudioListener.volume = 1;
                Icon_Sound_Set.guiTexture.texture = Sound_OnTex;
                Mute = false;
                print("Sound On");
            }
            // The click plays after the volume change, so it is silent when muting and audible
            // when unmuting.
            Sound_Button.audio.Play();

            Is_Btn_Sound_Set = true;
        }

        if ((Icon_Mg_Set.GetScreenRect().Contains(position)) && Is_SettingsBtnCtrl)
        {
            print("Icon_Mg_Set Is Pressed");
            gameConfigs.moreGames();
            Sound_Button.audio.Play();

            Is_Btn_Mg_Set = true;
        }

        // Store page button controls
        if ((Icon_Home_Store.GetScreenRect().Contains(position)) && Is_StoreBtnCtrl)
        {
            print("Icon_Home_Store Is Pressed");
            Sound_Button.audio.Play();

            Is_Home_Store = true;
        }

        if ((Icon_Mg_Store.GetScreenRect().Contains(position)) && Is_StoreBtnCtrl)
        {
            print("Icon_Mg_Store Is Pressed");
            gameConfigs.moreGames();
            Sound_Button.audio.Play();

            Is_Mg_Store = true;
        }

        // This press check does not test whether Btn_Buy_NoAdds is active. MovementControl2 does
        // that before buying.
        if ((Btn_Buy_NoAdds.GetScreenRect().Contains(position)) && Is_StoreBtnCtrl)
        {
            print("Btn_Buy_NoAdds Is Pressed");
            Sound_Button.audio.Play();

            Is_Buy_NoAdds = true;
        }

        if ((Btn_Buy_UnLockAllLvls.GetScreenRect().Contains(position)) && Is_StoreBtnCtrl)
        {
            print("Btn_Buy_UnLockAllLvls Is Pressed");
            Sound_Button.audio.Play();

            Is_Buy_UnLockAllLvls = true;
        }

        // Label completed page buttons
        if ((Btn_Ach_LvlC.GetScreenRect().Contains(position)) && Is_LevelCBtnCtrl)
        {
            print("Btn_Ach_LvlC Is Pressed");
            Sound_Button.audio.Play();

            Is_Btn_Ach_LvlC = true;
        }
        if ((Btn_Lb_LvlC.GetScreenRect().Contains(position)) && Is_LevelCBtnCtrl)
        {
            print("Btn_Lb_LvlC Is Pressed");
            Sound_Button.audio.Play();

            Is_Btn_Lb_LvlC = true;
        }
        if ((Btn_Mg_LvlC.GetScreenRect().Contains(position)) && Is_LevelCBtnCtrl)
        {
            print("Btn_Mg_LvlC Is Pressed");
            gameConfigs.moreGames();
            Sound_Button.audio.Play();

            Is_Btn_Mg_LvlC = true;
        }
        if ((Btn_Hm_LvlC.GetScreenRect().Contains(position)) && Is_LevelCBtnCtrl)
        {
            print("Btn_Hm_LvlC Is Pressed");
            Sound_Button.audio.Play();

            Is_Btn_Hm_LvlC = true;
        }
        if ((Btn_Next_LvlC.GetScreenRect().Contains(position)) && Is_LevelCBtnCtrl)
        {
            print("Btn_Next_LvlC Is Pressed");
            Sound_Button.audio.Play();

            Is_Btn_Next_LvlC = true;
        }
        if ((Btn_Fb_LvlC.GetScreenRect().Contains(position)) && Is_LevelCBtnCtrl)
        {
            print("Btn_Fb_LvlC Is Pressed");
            Sound_Button.audio.Play();

            Is_Btn_Fb_LvlC = true;
        }


        // Pause options from the game scene
        if ((Btn_Pause.GetScreenRect().Contains(position)))
        {
            // Btn_Pause is checked on every processed press, whatever page is up, unlike the gated
            // buttons.
            print("Btn_Pause Is Pressed");
            Sound_Button.audio.Play();

            Is_Btn_Pause = true;
        }
        // The pause-board buttons need Is_PauseBtnCtrl, which BtnCntlrs_Pause sets 1.5 s after the
        // pause starts.
        if (((Btn_Cnt_Pause.GetScreenRect().Contains(position))) && Is_PauseBtnCtrl)
        {
            print("Btn_Cnt_Pause Is Pressed");
            Sound_Button.audio.Play();

            Is_Btn_Cnt_Pause = true;
        }
        if ((Btn_Home_Pause.GetScreenRect().Contains(position)) && Is_PauseBtnCtrl)
        {
            print("Btn_Home_Pause Is Pressed");
            Sound_Button.audio.Play();

            Is_Btn_Home_Pause = true;
        }
        if ((Btn_MG_Pause.GetScreenRect().Contains(position)) && Is_PauseBtnCtrl)
        {
            print("Btn_MG_Pause Is Pressed");
            gameConfigs.moreGames();
            Sound_Button.audio.Play();

            Is_Btn_MG_Pause = true;
        }

        // GameWin home Btn
        if ((Btn_Home_GW.GetScreenRect().Contains(position)))
        {
            // Btn_Home_GW is also checked without a page flag. LevelCmpltAct's game-won branch
            // schedules none.
            print("Btn_Home_GW Is Pressed");
            Sound_Button.audio.Play();

            Is_Btn_Home_GW = true;
        }
    }

    /// <summary>
    /// The release pass, in group order: game-won home, menu, settings, store, level completed,
    /// pause. In each group, a button fires only if its press flag is set and the release is inside
    /// its rectangle. Then every flag in that group is cleared, hit or not.
    /// </summary>
    void MovementControl2(Vector2 position)
    {
        //From game win to menu
        if ((Btn_Home_GW.GetScreenRect().Contains(position)) && Is_Btn_Home_GW)
        {
            print("Btn_Home_GW Is Pressed");
            Sound_Button.audio.Play();
            // GameWin2Menu slides the won page away and enables menu input after 5 s.
            // MenuAnimation then replays the full intro, including its menuAdd call.
            GameWin2Menu();
            MenuAnimation();

            Is_Btn_Home_GW = false;
        }
        // Menu page button controls
        if ((Btn_Play_3.GetScreenRect().Contains(position)) && Is_Btn_Play_3)
        {
            // PlayBtnAct switches off menu input and hands over to level selection.
            PlayBtnAct();

            Is_Btn_Play_3 = false;
            print("Btn_Play_3 Is Released");
        }

        if ((Icon_Settings.GetScreenRect().Contains(position)) && Is_Btn_Settings)
        {
            print("Icon_Settings Is Released");
            SettingsBtnAct();

            Is_Btn_Settings = false;
        }

        if ((Icon_Store.GetScreenRect().Contains(position)) && Is_Btn_Store)
        {
            print("Icon_Store Is Released");
            BtnStoreAct();

            Is_Btn_Store = false;
        }

        if ((Icon_Ach.GetScreenRect().Contains(position)) && Is_Btn_Ach)
        {
            print("Icon_Ach Is Released");

            // When the player is not signed in, the tap only starts authentication, and
            // achievements appear on a later tap. The leaderboard and level-completed buttons
            // follow the same pattern.
            if (!PlayGameServices.isSignedIn())
            {
                PlayGameServices.authenticate();
            }
            else
            {
                PlayGameServices.showAchievements();
            }

            Is_Btn_Ach = false;
        }

        if ((Icon_LB.GetScreenRect().Contains(position)) && Is_Btn_LB)
        {
            print("Icon_LB Is Released");

            if (!PlayGameServices.isSignedIn())
            {
                PlayGameServices.authenticate();
            }
            else
            {
                // Shows the single leaderboard GSConfig.LB_1 with the all-time scope.
                PlayGameServices.showLeaderboard(GSConfig.LB_1, GPGLeaderboardTimeScope.AllTime);
            }

            Is_Btn_LB = false;
        }

        if ((Icon_MG.GetScreenRect().Contains(position)) && Is_Btn_MG)
        {
            print("Icon_MG Is Released");

            Is_Btn_MG = false;
        }

        // These unconditional resets make a release anywhere else cancel a menu press.
        Is_Btn_MG = false;                                    // Once Btn Is Pressed Settings this bool to false
        Is_Btn_LB = false;                                    // Once Btn Is Pressed Settings this bool to false
        Is_Btn_Ach = false;                                   // Once Btn Is Pressed Settings this bool to false
        Is_Btn_Store = false;                                 // Once Btn Is Pressed Settings this bool to false
        Is_Btn_Play_3 = false;                                // Once Btn Is Pressed Settings this bool to false
        Is_Btn_Settings = false;                              // Once Btn Is Pressed Settings this bool to false

        // Settings page Button Controls
        if ((Icon_Home_Set.GetScreenRect().Contains(position)) && Is_Btn_Home_Set)
        {
            print("Icon_Home_Set Is Released");
            BtnHmSetAct();

            Is_Btn_Home_Set = false;
        }

        if ((Icon_Sound_Set.GetScreenRect().Contains(position)) && Is_Btn_Sound_Set)
        {
            print("Icon_Sound_Set Is Released");

            Is_Btn_Sound_Set = false;
        }

        if ((Icon_Mg_Set.GetScreenRect().Contains(position)) && Is_Btn_Mg_Set)
        {
            print("Icon_Mg_Set Is Released");

            Is_Btn_Mg_Set = false;
        }

        Is_Btn_Home_Set = false;                                    // Once Btn Is Pressed Settings this bool to false
        Is_Btn_Sound_Set = false;                                   // Once Btn Is Pressed Settings this bool to false
        Is_Btn_Mg_Set = false;                                      // Once Btn Is Pressed Settings this bool to false

        // Store page Button Controls
        if ((Icon_Home_Store.GetScreenRect().Contains(position)) && Is_Home_Store)
        {
            print("Icon_Home_Store Is Released");
            BtnStoreHomeAct();

            Is_Home_Store = false;
        }

        if ((Icon_Mg_Store.GetScreenRect().Contains(position)) && Is_Mg_Store)
        {
            print("Icon_Mg_Store Is Released");

            Is_Mg_Store = false;
        }

        // After checkLocks deactivates the button, this guard stops a buy even when the release
        // lands inside its rectangle.
        if ((Btn_Buy_NoAdds.GetScreenRect().Contains(position)) && Is_Buy_NoAdds && Btn_Buy_NoAdds.gameObject.activeInHierarchy)
        {
            print("Btn_Buy_NoAdds Is Released");
            // Starts the Google Play purchase flow for the no-ads SKU, with a payload string. The
            // result arrives later through purchaseSucceededEvent or purchaseFailedEvent, which
            // BtnStoreAct subscribes.
            GoogleIAB.purchaseProduct("com.calvivia.puzzletime3d.noads", "payload that gets stored and returned");
            onTimeclick = true;
            Is_Buy_NoAdds = false;
        }

        if ((Btn_Buy_UnLockAllLvls.GetScreenRect().Contains(position)) && Is_Buy_UnLockAllLvls)
        {
            print("Btn_Buy_UnLockAllLvls Is Released");

            Is_Buy_UnLockAllLvls = false;
        }

        // Clearing the store group here means the next press must land again before any store
        // action fires.
        Is_Home_Store = false;                                    // Once Btn Is Pressed Settings this bool to false
        Is_Mg_Store = false;
        Is_Buy_NoAdds = false;
        Is_Buy_UnLockAllLvls = false;

        //Label Completed page button controls
        if ((Btn_Ach_LvlC.GetScreenRect().Contains(position)) && Is_Btn_Ach_LvlC)
        {
            print("Btn_Ach_LvlC Is Released");

            if (!PlayGameServices.isSignedIn())
            {
                PlayGameServices.authenticate();
            }
            else
            {
                PlayGameServices.showAchievements();
            }

            Is_Btn_Ach_LvlC = false;
        }
        if ((Btn_Lb_LvlC.GetScreenRect().Contains(position)) && Is_Btn_Lb_LvlC)
        {
            print("Btn_Lb_LvlC Is Released");

            if (!PlayGameServices.isSignedIn())
            {
                PlayGameServices.authenticate();
            }
            else
            {
                PlayGameServices.showLeaderboard(GSConfig.LB_1, GPGLeaderboardTimeScope.AllTime);
            }
            Is_Btn_Lb_LvlC = false;
        }
        if ((Btn_Mg_LvlC.GetScreenRect().Contains(position)) && Is_Btn_Mg_LvlC)
        {
            print("Btn_Mg_LvlC Is Released");

            Is_Btn_Mg_LvlC = false;
        }
        if ((Btn_Hm_LvlC.GetScreenRect().Contains(position)) && Is_Btn_Hm_LvlC)
        {
            print("Btn_Hm_LvlC Is Released");
            // BtnHmLvc and BtnNxtLvC both clear the level-completed page and switch off its input.
            // One returns to the menu and the other loads the next level.
            BtnHmLvc();

            Is_Btn_Hm_LvlC = false;
        }
        if ((Btn_Next_LvlC.GetScreenRect().Contains(position)) && Is_Btn_Next_LvlC)
        {
            print("Btn_Next_LvlC Is Released");
            BtnNxtLvC();

            Is_Btn_Next_LvlC = false;
        }
        if ((Btn_Fb_LvlC.GetScreenRect().Contains(position)) && Is_Btn_Fb_LvlC)
        {
            print("Btn_Next_LvlC Is Released");

            // Sharing is delegated to gameConfigs.shareNew on release.
            gameConfigs.shareNew();

            Is_Btn_Fb_LvlC = false;
        }

        // The level-completed group is cleared on every release, so a press must be released over
        // the same button to act.
        Is_Btn_Ach_LvlC = false;                                    // Once Btn Is Pressed Settings this bool to false
        Is_Btn_Lb_LvlC = false;
        Is_Btn_Mg_LvlC = false;
        Is_Btn_Hm_LvlC = false;
        Is_Btn_Next_LvlC = false;
        Is_Btn_Fb_LvlC = false;

        // Pause options from the game scene
        if ((Btn_Pause.GetScreenRect().Contains(position)) && Is_Btn_Pause)
        {
            print("Btn_Pause Is released");
            // Pausing stops gameplay dragging through the static MyDrag.Is_Moving and stops all
            // three music sources before the pause board animates in.
            MyDrag.Is_Moving = false;
            Sound_Menu.audio.Stop();
            Sound_InGame.audio.Stop();
            Sound_LevelCompleted.audio.Stop();
            PauseBtnAct();

            Is_Btn_Pause = false;

        }

        // Is_Btn_Pause is cleared on every release, whether or not the pause fired.
        Is_Btn_Pause = false;
        if ((Btn_Cnt_Pause.GetScreenRect().Contains(position)) && Is_Btn_Cnt_Pause)
        {
            print("Btn_Cnt_Pause Is released");
            // Continue re-enables dragging and restarts only the in-game music.
            MyDrag.Is_Moving = true;
            Sound_InGame.audio.Play();
            CntnBtn_Pause();

            Is_Btn_Cnt_Pause = false;
        }

        Is_Btn_Cnt_Pause = false;
        if ((Btn_Home_Pause.GetScreenRect().Contains(position)) && Is_Btn_Home_Pause)
        {
            print("Btn_Home_Pause Is released");
            // Home from pause re-enables dragging and switches to menu music before the level
            // trigger is told about the exit.
            MyDrag.Is_Moving = true;
            Sound_Menu.audio.Play();

            // Setting Pause to Menu to true in all levelcompletion pages
            if (LevelSelectionGUI.myScript.SelectedlevelCount <= 5)
                LvlCmpltTrigger.myScrit.PauseToHome = true;

            // With the test above, SelectedlevelCount picks one trigger: up to 5 goes to
            // LvlCmpltTrigger, 6 to 15 to LvlCmpltTrigger4, and 16 to 25 to LvlCmpltTrigger5. For
            // example, 7 sets LvlCmpltTrigger4.myScrit.PauseToHome, and 30 sets none.
            if (LevelSelectionGUI.myScript.SelectedlevelCount > 5 && LevelSelectionGUI.myScript.SelectedlevelCount <= 15)
                LvlCmpltTrigger4.myScrit.PauseToHome = true;

            if (LevelSelectionGUI.myScript.SelectedlevelCount > 15 && LevelSelectionGUI.myScript.SelectedlevelCount <= 25)
                LvlCmpltTrigger5.myScrit.PauseToHome = true;

            // Returns the menu page and schedules menu input 2.45 s later.
            HomeBtnAct_Pause();

            Is_Btn_Home_Pause = false;
        }

        Is_Btn_Home_Pause = false;
        if ((Btn_MG_Pause.GetScreenRect().Contains(position)) && Is_Btn_MG_Pause)
        {
            print("Btn_MG_Pause Is released");

            Is_Btn_MG_Pause = false;
        }

        Is_Mg_Store = false;

    }
    /// <summary>
    /// Draws the spinning play wheel over the GUITextures each GUI event.
    /// </summary>
    void OnGUI()
    {
        // RotateAroundPivot multiplies GUI.matrix. This first call runs before the matrix is
        // saved, so the texture is drawn under both rotations, at twice angle around the same
        // pivot, or 20 degrees per second. Restoring temp removes only the second rotation.
        GUIUtility.RotateAroundPivot(angle, wheelPosition.center + deltaPivot);

        Matrix4x4 temp = GUI.matrix;                            // save GUI matrix

        GUIUtility.RotateAroundPivot(angle, wheelPosition.center);

        // An exact alpha comparison. It becomes true when Btn_Play_1's fade-in to 0.5 completes
        // and false as soon as a fade-out starts lowering it, so the wheel appears and disappears
        // with the play button.
        if (Btn_Play_1.color.a == 0.5)
        {
            GUI.DrawTexture(wheelPosition, Btn_Play_2.texture);  // Adding the texture to rotary wheel
        }

        GUI.matrix = temp;                                      // restore GUI matrix

        //Button Texts Toggles
        if (Icon_Sound_Set.color.a == 0.5f)                // Sound textures check
        {
        }

        if (Icon_Sound_Set.color.a < 0.5f)                // Sound textures check
        {
        }

        if (Btn_Buy_NoAdds.transform.localScale.y == 0 && !Is_StoreBtnCtrl)
        {
        }
    }

    /// <summary>
    /// The menu intro timeline, in seconds: shadow 1 to 6, title letters 2 to 4, Time3D 3 to 5.5,
    /// red labels 4.5 to 5.5, icons 4.5 to 5.7, play textures 4 to 5.2. Start enables menu input at
    /// 5.5 s, shortly before the last icon fades finish at 5.7 s.
    /// </summary>
    void MenuAnimation()
    {
        //To Animate the Title Shadow
        iTween.FadeTo(Title_Shadow.gameObject, iTween.Hash("alpha", 0.5, "time", 5
                                                       , "delay", 1, "easetype", "easeOutQuint"));        // Shadow show

        //To animate Puzzle
        iTween.MoveTo(Title_P.gameObject, iTween.Hash("x", Pos_Title_P.x, "y", Pos_Title_P.y, "time", 1
                                                          , "islocal", true, "delay", 2, "easetype", iTween.EaseType.easeOutBounce));  // P

        // P and E drop together after 2 s, and uzzl follows at 3 s, each with a 1 s bounce.
        iTween.MoveTo(Title_E.gameObject, iTween.Hash("x", Pos_Title_E.x, "y", Pos_Title_E.y, "time", 1
                                                          , "islocal", true, "delay", 2, "easetype", iTween.EaseType.easeOutBounce));  // E             

        iTween.MoveTo(Title_uzzl.gameObject, iTween.Hash("x", Pos_Title_uzzl.x, "y", Pos_Title_uzzl.y, "time", 1
                                                          , "islocal", true, "delay", 3, "easetype", iTween.EaseType.easeOutBounce));  // uzzl

        //To animate Time3d
        iTween.ScaleTo(Lable_Time3D.gameObject, iTween.Hash("x", 0, "time", 1, "delay", 3, "easetype", iTween.EaseType.easeOutExpo));  // Time3D
        // Two ScaleTo calls on separate axes: x widens from 3 to 4 s, then y from 4 to 4.5 s.
        iTween.ScaleTo(Lable_Time3D.gameObject, iTween.Hash("y", 0, "time", 0.5, "delay", 4, "easetype", iTween.EaseType.easeOutExpo));  // Time3D

        //To animate Time 3d Shadow
        iTween.FadeTo(Title_Time3D.gameObject, iTween.Hash("alpha", 0.5, "time", 1, "delay", 4.5, "easetype", "easeOutQuint"));  // Time3D Shadow

        //To animate the Red Backup Lables
        iTween.ScaleTo(RedLable_LB.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 4.5
                        , "easetype", iTween.EaseType.easeOutSine));
        // The red labels grow from the outside in: LB and MG at 4.5 s, Ach and Store at 4.75 s,
        // Settings at 5 s. This matches their x order 0.24, 0.36, 0.475, 0.595, 0.715.
        iTween.ScaleTo(RedLable_Ach.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 4.75
                                                               , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_Settings.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 5
                                                                             , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_Store.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 4.75
                                                                       , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_MG.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 4.5
                                                                      , "easetype", iTween.EaseType.easeOutSine));

        //To animate Menu Icon Buttons
        iTween.FadeTo(Icon_LB.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 5, "easetype", "easeOutQuint"));
        // The icons fade in from the center out: Settings at 4.5 s, Ach and Store at 4.75 s, LB
        // and MG at 5 s.
        iTween.FadeTo(Icon_Ach.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 4.75, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Settings.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 4.5, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Store.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 4.75, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_MG.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 5, "easetype", "easeOutQuint"));

        //To animate Play button
        iTween.FadeTo(Btn_Play_1.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 4, "easetype", "easeOutQuint"));
        // Btn_Play_1 reaches alpha 0.5 at 4.7 s, which is when OnGUI starts drawing the wheel.
        iTween.FadeTo(Btn_Play_3.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 4.5, "easetype", "easeOutQuint"));
        iTween.FadeTo(Btn_Play_2.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 4, "easetype", "easeOutQuint"));

        // Every path back to the menu ends with menuAdd.
        menuAdd();
    }

    /// <summary>
    /// Activates the settings root and switches off menu input at once. Settings input is enabled
    /// after 3 s. Menu elements leave within about 2 s while the settings elements arrive between
    /// 0.2 and 3.2 s.
    /// </summary>
    void SettingsBtnAct()
    {
        GUI_Settings.gameObject.SetActive(true);
        //Only For Settings page
        Invoke("BtnCntrls_Settings", 3f);

        // Switching off the menu flag here, instead of waiting for the Invoke, stops a second menu
        // tap during the transition.
        Is_MenuBtnCtrl = false;
        //Resetting the Header lable
        iTween.FadeTo(Title_Shadow.gameObject, iTween.Hash("alpha", 0, "time", 2, "delay", 0, "easetype", "easeOutQuint"));        // Shadow (rotary wheel) hide

        //To animate Puzzle
        iTween.MoveTo(Title_P.gameObject, iTween.Hash("x", -0.5, "y", -0.5, "time", 0.5
                                                          , "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));  // P

        // E and P fly out to opposite lower corners in 0.5 s, and uzzl rises off the top.
        iTween.MoveTo(Title_E.gameObject, iTween.Hash("x", 1.5, "y", -0.5, "time", 0.5
                                                          , "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));  // E               

        iTween.MoveTo(Title_uzzl.gameObject, iTween.Hash("x", Pos_Title_uzzl.x, "y", 1.5, "time", 0.5
                                                          , "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));  // u

        //To animate Time3d
        iTween.ScaleTo(Lable_Time3D.gameObject, iTween.Hash("x", -0.305, "time", 1, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));  // Time3D
        // These negative scales cancel Lable_Time3D's inset, as in the field notes.
        iTween.ScaleTo(Lable_Time3D.gameObject, iTween.Hash("y", -0.115, "time", 0.5, "delay", 0.1, "easetype", iTween.EaseType.easeOutExpo));  // Time3D

        //To animate Time 3d Shadow
        iTween.FadeTo(Title_Time3D.gameObject, iTween.Hash("alpha", 0, "time", 2, "delay", 0, "easetype", "easeOutQuint"));  // Time3D Shadow

        //To animate Menu Icon Buttons
        iTween.FadeTo(Icon_LB.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0.3, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Ach.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0.2, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Settings.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Store.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0.2, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_MG.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0.3, "easetype", "easeOutQuint"));

        //To animate the Red Backup Lables
        iTween.ScaleTo(RedLable_LB.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0.3
                                                               , "easetype", iTween.EaseType.easeOutSine));
        // Only RedLable_LB and RedLable_MG are scaled away here. RedLable_Ach, RedLable_Settings
        // and RedLable_Store keep their menu scale while settings is up.
        iTween.ScaleTo(RedLable_MG.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0.3
                                                                      , "easetype", iTween.EaseType.easeOutSine));

        //To animate Play button
        iTween.FadeTo(Btn_Play_1.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0, "easetype", "easeOutQuint"));
        iTween.FadeTo(Btn_Play_3.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0, "easetype", "easeOutQuint"));
        iTween.FadeTo(Btn_Play_2.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0, "easetype", "easeOutQuint"));

        // Settings Page
        iTween.MoveTo(Title_Settings_Set.gameObject, iTween.Hash("y", 0.71, "time", 1
                                                          , "islocal", true, "delay", 0.2, "easetype", iTween.EaseType.easeOutBounce));  // u
        // The settings title drops to y 0.71 from 0.2 s. The other two settings titles follow at 1
        // s and 1.5 s.
        iTween.FadeTo(Title_ItsABribevia_Set.gameObject, iTween.Hash("alpha", 0.5, "time", 1, "delay", 1, "easetype", "easeOutQuint"));  // u
        // Shown with y 0 and hidden with -0.1 in BtnHmSetAct, matching its 80/800 inset height.
        iTween.ScaleTo(Title_BribeviaCom_Set.gameObject, iTween.Hash("y", 0, "time", 0.5, "delay", 1.5, "easetype", iTween.EaseType.easeOutExpo));  // u


        // The settings icons finish fading between 2.7 and 3.2 s, around when BtnCntrls_Settings
        // enables them at 3 s.
        iTween.FadeTo(Icon_Home_Set.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 2.5, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Mg_Set.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 2, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Sound_Set.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 2.5, "easetype", "easeOutQuint"));
    }

    /// <summary>
    /// Switches off settings input first, then returns menu input at 2.45 s. The settings elements
    /// leave at once while menu elements return between 1 and 2.5 s. The settings root stays
    /// active.
    /// </summary>
    void BtnHmSetAct()
    {
        Is_SettingsBtnCtrl = false;
        //Only For Menu page
        Invoke("BtnCntrls_Menu", 2.45f);

        //Hide Settings Page
        //To animate u
        iTween.MoveTo(Title_Settings_Set.gameObject, iTween.Hash("y", 1.5, "time", 1
                                                          , "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));  // u
        iTween.FadeTo(Title_ItsABribevia_Set.gameObject, iTween.Hash("alpha", 0, "time", 1, "delay", 0, "easetype", "easeOutQuint"));  // u
        // Scaling y to -0.1 removes the 80 px title on an 800 px reference height.
        iTween.ScaleTo(Title_BribeviaCom_Set.gameObject, iTween.Hash("y", -0.1, "time", 0.5, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));  // u

        iTween.FadeTo(Icon_Home_Set.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Mg_Set.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Sound_Set.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0, "easetype", "easeOutQuint"));

        //Adjusting Menu Page
        //To Animate the Title Shadow
        iTween.FadeTo(Title_Shadow.gameObject, iTween.Hash("alpha", 0.5, "time", 1
                                                       , "delay", 1, "easetype", "easeOutQuint"));        // Shadow show

        //To animate Puzzle
        iTween.MoveTo(Title_P.gameObject, iTween.Hash("x", Pos_Title_P.x, "y", Pos_Title_P.y, "time", 1
                                                          , "islocal", true, "delay", 1, "easetype", iTween.EaseType.easeOutBounce));  // P

        iTween.MoveTo(Title_E.gameObject, iTween.Hash("x", Pos_Title_E.x, "y", Pos_Title_E.y, "time", 1
                                                          , "islocal", true, "delay", 1, "easetype", iTween.EaseType.easeOutBounce));  // E             

        iTween.MoveTo(Title_uzzl.gameObject, iTween.Hash("x", Pos_Title_uzzl.x, "y", Pos_Title_uzzl.y, "time", 1
                                                          , "islocal", true, "delay", 1.5, "easetype", iTween.EaseType.easeOutBounce));  // uzzl

        //To animate Time3d
        iTween.ScaleTo(Lable_Time3D.gameObject, iTween.Hash("x", 0, "time", 1, "delay", 1, "easetype", iTween.EaseType.easeOutExpo));  // Time3D
        iTween.ScaleTo(Lable_Time3D.gameObject, iTween.Hash("y", 0, "time", 0.5, "delay", 1.5, "easetype", iTween.EaseType.easeOutExpo));  // Time3D

        //To animate Time 3d Shadow
        iTween.FadeTo(Title_Time3D.gameObject, iTween.Hash("alpha", 0.5, "time", 1, "delay", 1.5, "easetype", "easeOutQuint"));  // Time3D Shadow

        //To animate the Red Backup Lables
        iTween.ScaleTo(RedLable_LB.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 2
                                                               , "easetype", iTween.EaseType.easeOutSine));
        // Only LB and MG are scaled back, the pair that SettingsBtnAct hid.
        iTween.ScaleTo(RedLable_MG.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 2
                                                                      , "easetype", iTween.EaseType.easeOutSine));

        //To animate Menu Icon Buttons
        iTween.FadeTo(Icon_LB.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.5, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Ach.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.25, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Settings.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Store.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.25, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_MG.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.5, "easetype", "easeOutQuint"));

        //To animate Play button
        iTween.FadeTo(Btn_Play_1.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.75, "easetype", "easeOutQuint"));
        iTween.FadeTo(Btn_Play_3.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.5, "easetype", "easeOutQuint"));
        iTween.FadeTo(Btn_Play_2.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.75, "easetype", "easeOutQuint"));

        // Counts this return to the menu and runs the menu actions when inMobile is true.
        menuAdd();
    }

    /// <summary>
    /// Activates the store root, switches off menu input, animates the menu out and the store in,
    /// and enables store input after 2 s. It then hides an owned no-ads button, starts billing,
    /// subscribes the purchase and inventory handlers, and queries the no-ads product.
    /// </summary>
    void BtnStoreAct()
    {
        //Show Store page
        GUI_Store.gameObject.SetActive(true);

        // The menu flag goes off immediately. Store buttons wait for BtnCntrls_Store at 2 s.
        Is_MenuBtnCtrl = false;
        //Only For Store page
        Invoke("BtnCntrls_Store", 2f);

        // Hide menu Page
        // To Animate the Icons
        iTween.FadeTo(Icon_LB.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Ach.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Settings.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Store.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_MG.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0, "easetype", "easeOutQuint"));

        //To animate the Red Backup Lables
        iTween.ScaleTo(RedLable_LB.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0.3
                                                               , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_MG.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0.3
                                                                      , "easetype", iTween.EaseType.easeOutSine));

        iTween.ScaleTo(RedLable_Settings.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0.3
                                                                      , "easetype", iTween.EaseType.easeOutSine));

        // These moves have no islocal, unlike the title moves. BtnStoreHomeAct and BtnHomeLevelSel
        // move Store and Ach back to 0.595 and 0.36.
        iTween.MoveTo(RedLable_Store.gameObject, iTween.Hash("x", 0.556, "time", 0.5, "delay", 0.5
                                                             , "easetype", iTween.EaseType.easeOutSine));

        iTween.MoveTo(RedLable_Ach.gameObject, iTween.Hash("x", 0.4, "time", 0.5, "delay", 0.5
                                                                      , "easetype", iTween.EaseType.easeOutSine));

        //To animate Store page few icons
        iTween.FadeTo(Icon_Home_Store.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.75, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Mg_Store.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.75, "easetype", "easeOutQuint"));

        //To animate Play button
        iTween.FadeTo(Btn_Play_1.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0, "easetype", "easeOutQuint"));
        iTween.FadeTo(Btn_Play_3.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0, "easetype", "easeOutQuint"));
        iTween.FadeTo(Btn_Play_2.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0, "easetype", "easeOutQuint"));

        //To animate Puzzle
        iTween.FadeTo(Title_Shadow.gameObject, iTween.Hash("alpha", 0, "time", 2, "delay", 0, "easetype", "easeOutQuint"));        // Shadow (rotary wheel) hide

        //To animate Puzzle
        iTween.MoveTo(Title_P.gameObject, iTween.Hash("x", -0.5, "y", -0.5, "time", 0.5
                                                          , "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));  // P

        iTween.MoveTo(Title_E.gameObject, iTween.Hash("x", 1.5, "y", -0.5, "time", 0.5
                                                          , "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));  // E               

        iTween.MoveTo(Title_uzzl.gameObject, iTween.Hash("x", Pos_Title_uzzl.x, "y", 1.5, "time", 0.5
                                                          , "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));  // u

        //To animate Time3d
        iTween.ScaleTo(Lable_Time3D.gameObject, iTween.Hash("x", -0.305, "time", 1, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));  // Time3D
        iTween.ScaleTo(Lable_Time3D.gameObject, iTween.Hash("y", -0.115, "time", 0.5, "delay", 0.1, "easetype", iTween.EaseType.easeOutExpo));  // Time3D

        //To animate Time 3d Shadow
        iTween.FadeTo(Title_Time3D.gameObject, iTween.Hash("alpha", 0, "time", 2, "delay", 0, "easetype", "easeOutQuint"));  // Time3D Shadow


        // To animate Store Itself
        iTween.MoveTo(Title_Store.gameObject, iTween.Hash("y", 0.7, "time", 1
                                                          , "islocal", true, "delay", 0.2, "easetype", iTween.EaseType.easeOutBounce));  // u
        // Lable_NoAds jumps to x 0.4 in 0.1 s after 0.5 s, then fades to 0.5 over 2 s.
        iTween.MoveTo(Lable_NoAds.gameObject, iTween.Hash("x", 0.4, "time", 0.1
                                                          , "delay", 0.5, "easetype", iTween.EaseType.easeOutSine));  // u
        iTween.FadeTo(Lable_NoAds.gameObject, iTween.Hash("alpha", 0.5, "time", 2, "delay", 0.5, "easetype", "easeOutQuint"));// u

        // Scale y 0 shows the 60 px tall buy button at its inset height.
        iTween.ScaleTo(Btn_Buy_NoAdds.gameObject, iTween.Hash("y", 0, "time", 0.5, "delay", 0.3, "easetype", iTween.EaseType.easeOutSine));  // u


        // Runs before billing starts, so a saved no-ads pref hides the buy button at once.
        checkLocks();

        string key = "YOUR_GOOGLE_PLAY_LICENSE_KEY";
        // GoogleIAB.init is called with this key string each time the store opens.
        GoogleIAB.init(key);

        GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
        GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
        GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
        GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;

        // Cleared before the inventory query.
        onTimeclick = false;
        // grab the sku info, you only need to grab info on the products you allow to be purchased.
        var skus = new string[] { "com.calvivia.puzzletime3d.noads" };
        // The query lets queryInventorySucceededEvent restore an earlier no-ads purchase into
        // PlayerPrefs.
        GoogleIAB.queryInventory(skus);
    }

    /// <summary>
    /// Only ever hides the button. If the pref is anything other than the exact string "true",
    /// including "false", the button is left as it is.
    /// </summary>
    void checkLocks()
    {
        if (PlayerPrefs.GetString(gameEnum.NoAds) == "true")
        {
            Btn_Buy_NoAdds.gameObject.SetActive(false);
        }
    }


    /// <summary>
    /// Handles a completed purchase reported by GoogleIABManager.
    /// </summary>
    void purchaseSucceededEvent(GooglePurchase purchase)
    {
        onTimeclick = false;
        // Only the no-ads product id is acted on. Any other id still runs checkLocks, which
        // changes nothing unless the pref is already "true".
        if (purchase.productId == "com.calvivia.puzzletime3d.noads")
        {
            PlayerPrefs.SetString(gameEnum.NoAds, "true");
            Btn_Buy_NoAdds.gameObject.SetActive(false);
        }
        checkLocks();
    }


    /// <summary>
    /// On failure, inventory is queried again, so an already-owned no-ads product is still unlocked
    /// through queryInventorySucceededEvent.
    /// </summary>
    void purchaseFailedEvent(string error)
    {
        onTimeclick = false;
        var skus = new string[] { "com.calvivia.puzzletime3d.noads" };
        GoogleIAB.queryInventory(skus);
    }


    /// <summary>
    /// A failed inventory query changes nothing. The button stays as checkLocks last left it.
    /// </summary>
    void queryInventoryFailedEvent(string error)
    {

    }


    /// <summary>
    /// Logs the counts and the objects through Prime31.Utils, then marks no-ads as owned if any
    /// returned purchase has that product id. With an empty list nothing is written, and checkLocks
    /// leaves the button as it is.
    /// </summary>
    void queryInventorySucceededEvent(List<GooglePurchase> purchases, List<GoogleSkuInfo> skus)
    {
        Debug.Log(string.Format("queryInventorySucceededEvent. total purchases: {0}, total skus: {1}", purchases.Count, skus.Count));
        Prime31.Utils.logObject(purchases);
        Prime31.Utils.logObject(skus);

        // Several matching purchases just write the same "true" again.
        foreach (var purchase in purchases)
        {
            // Restore the non consumable purchase
            if (purchase.productId == "com.calvivia.puzzletime3d.noads")
            {
                PlayerPrefs.SetString(gameEnum.NoAds, "true");
            }
        }
        checkLocks();
    }

    /// <summary>
    /// Switches off store input and returns menu input at 2.45 s. The store title, label, buy
    /// button and icons leave while the menu returns between 0.3 and 3.2 s.
    /// </summary>
    void BtnStoreHomeAct()
    {
        Is_StoreBtnCtrl = false;
        //Only For Menu page
        Invoke("BtnCntrls_Menu", 2.45f);
        // To Animate the Icons

        iTween.FadeTo(Btn_Play_1.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.75, "easetype", "easeOutQuint"));
        iTween.FadeTo(Btn_Play_3.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.5, "easetype", "easeOutQuint"));
        iTween.FadeTo(Btn_Play_2.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.75, "easetype", "easeOutQuint"));

        //To Animate the Title Shadow
        iTween.FadeTo(Title_Shadow.gameObject, iTween.Hash("alpha", 0.5, "time", 1
                                                       , "delay", 1, "easetype", "easeOutQuint"));        // Shadow show

        //To animate Puzzle
        iTween.MoveTo(Title_P.gameObject, iTween.Hash("x", Pos_Title_P.x, "y", Pos_Title_P.y, "time", 1
                                                          , "islocal", true, "delay", 1, "easetype", iTween.EaseType.easeOutBounce));  // P

        iTween.MoveTo(Title_E.gameObject, iTween.Hash("x", Pos_Title_E.x, "y", Pos_Title_E.y, "time", 1
                                                          , "islocal", true, "delay", 1, "easetype", iTween.EaseType.easeOutBounce));  // E             

        iTween.MoveTo(Title_uzzl.gameObject, iTween.Hash("x", Pos_Title_uzzl.x, "y", Pos_Title_uzzl.y, "time", 1
                                                          , "islocal", true, "delay", 1.5, "easetype", iTween.EaseType.easeOutBounce));  // uzzl

        //To animate Time3d
        iTween.ScaleTo(Lable_Time3D.gameObject, iTween.Hash("x", 0, "time", 1, "delay", 1, "easetype", iTween.EaseType.easeOutExpo));  // Time3D
        iTween.ScaleTo(Lable_Time3D.gameObject, iTween.Hash("y", 0, "time", 0.5, "delay", 1.5, "easetype", iTween.EaseType.easeOutExpo));  // Time3D

        //To animate Time 3d Shadow
        iTween.FadeTo(Title_Time3D.gameObject, iTween.Hash("alpha", 0.5, "time", 1, "delay", 1.5, "easetype", "easeOutQuint"));  // Time3D Shadow


        iTween.ScaleTo(RedLable_LB.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 1
                                                               , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_MG.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 1
                                                                      , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_Settings.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 0.3
                                                                      , "easetype", iTween.EaseType.easeOutSine));
        // Restores the x positions that BtnStoreAct moved, 0.595 and 0.36, which are the same as
        // Pos_Btn_Store.x and Pos_Btn_Ach.x.
        iTween.MoveTo(RedLable_Store.gameObject, iTween.Hash("x", 0.595, "time", 0.5, "delay", 0.5
                                                                      , "easetype", iTween.EaseType.easeOutSine));
        iTween.MoveTo(RedLable_Ach.gameObject, iTween.Hash("x", 0.36, "time", 0.5, "delay", 0.5
                                                                      , "easetype", iTween.EaseType.easeOutSine));

        //To animate Menu Icon Buttons
        iTween.FadeTo(Icon_LB.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 2.5, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Ach.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 2.25, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Settings.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 2, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Store.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 2.25, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_MG.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 2.5, "easetype", "easeOutQuint"));

        // The store title rises to y 1.5, off the top of the viewport.
        iTween.MoveTo(Title_Store.gameObject, iTween.Hash("y", 1.5, "time", 1
                                                          , "islocal", true, "delay", 0.2, "easetype", iTween.EaseType.easeOutBounce));  // u
        iTween.FadeTo(Lable_NoAds.gameObject, iTween.Hash("alpha", 0, "time", 2, "delay", 0.5, "easetype", "easeOutQuint"));// u

        // y -0.075 cancels the buy button's 60/800 inset height, hiding it without deactivating
        // it.
        iTween.ScaleTo(Btn_Buy_NoAdds.gameObject, iTween.Hash("y", -0.075, "time", 0.5, "delay", 0.3
                                                              , "easetype", iTween.EaseType.easeOutSine));  // u


        iTween.FadeTo(Icon_Home_Store.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Mg_Store.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0, "easetype", "easeOutQuint"));

        menuAdd();
    }

    /// <summary>
    /// Hides the whole menu, then hands control to LevelSelectionGUI and removes the lock textures
    /// of unlocked levels.
    /// </summary>
    void PlayBtnAct()
    {
        // BtnCntrls_Play, run after 2 s, turns every page flag off. While levels are chosen, only
        // the ungated Btn_Pause and Btn_Home_GW respond in this class.
        Is_MenuBtnCtrl = false;
        //Only For Play Button Delay
        Invoke("BtnCntrls_Play", 2f);

        //Resetting the Header lable
        iTween.FadeTo(Title_Shadow.gameObject, iTween.Hash("alpha", 0, "time", 2, "delay", 0, "easetype", "easeOutQuint"));        // Shadow (rotary wheel) hide

        //To animate Puzzle
        iTween.MoveTo(Title_P.gameObject, iTween.Hash("x", -0.5, "y", -0.5, "time", 0.5
                                                          , "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));  // P

        iTween.MoveTo(Title_E.gameObject, iTween.Hash("x", 1.5, "y", -0.5, "time", 0.5
                                                          , "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));  // E               

        iTween.MoveTo(Title_uzzl.gameObject, iTween.Hash("x", Pos_Title_uzzl.x, "y", 1.5, "time", 0.5
                                                          , "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));  // u

        //To animate Time3d
        iTween.ScaleTo(Lable_Time3D.gameObject, iTween.Hash("x", -0.305, "time", 1, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));  // Time3D
        iTween.ScaleTo(Lable_Time3D.gameObject, iTween.Hash("y", -0.115, "time", 0.5, "delay", 0.1, "easetype", iTween.EaseType.easeOutExpo));  // Time3D

        //To animate Time 3d Shadow
        iTween.FadeTo(Title_Time3D.gameObject, iTween.Hash("alpha", 0, "time", 2, "delay", 0, "easetype", "easeOutQuint"));  // Time3D Shadow

        //To animate Menu Icon Buttons
        iTween.FadeTo(Icon_LB.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0.3, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Ach.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0.2, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Settings.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Store.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0.2, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_MG.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0.3, "easetype", "easeOutQuint"));

        //To animate Play button
        iTween.FadeTo(Btn_Play_1.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0, "easetype", "easeOutQuint"));
        iTween.FadeTo(Btn_Play_3.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0, "easetype", "easeOutQuint"));
        iTween.FadeTo(Btn_Play_2.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0, "easetype", "easeOutQuint"));

        //To animate the Red Backup Lables
        iTween.ScaleTo(RedLable_LB.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0.3
                                                               , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_MG.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0.3
                                                                      , "easetype", iTween.EaseType.easeOutSine));
        // Unlike the settings transition, all five red labels are hidden here.
        iTween.ScaleTo(RedLable_Settings.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0.3
                                                                      , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_Store.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0.3
                                                              , "easetype", iTween.EaseType.easeOutSine));

        iTween.ScaleTo(RedLable_Ach.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0.3
                                                                      , "easetype", iTween.EaseType.easeOutSine));

        //LevelCode
        LevelSelectionGUI.myScript.LevelSelection3();
        // Runs after LevelSelection3, then hides entries of LevelSelectionGUI.myScript.LevelLocks.
        checkLocksLevel();
    }

    /// <summary>
    /// Hides the lock texture of each level up to the unlocked count.
    /// </summary>
    void checkLocksLevel()
    {
        // Example: with LevelsUnlocked 3, indices 0 to 2 are deactivated and 3 to 23 are left as
        // they are. A value of 30 still stops at 24. Only indices below the unlocked count are
        // touched, and each must cast to GUITexture.
        for (int i = 1; i <= 24; i++)
        {
            // The pref is read again and printed on each of the 24 passes.
            print("....................." + PlayerPrefs.GetInt(gameEnum.LevelsUnlocked));
            // Uses >=, so level i is unlocked when the stored count is at least i.
            if (PlayerPrefs.GetInt(gameEnum.LevelsUnlocked) >= i)
            {
                ((GUITexture)LevelSelectionGUI.myScript.LevelLocks[i - 1]).gameObject.SetActive(false);
            }
        }

    }
    /// <summary>
    /// Called from outside when a level ends. Both branches dim the menu background to 0.5 after 1
    /// s. GameWinpage chooses between the game-won page and the level-completed page with its
    /// scores.
    /// </summary>
    public void LevelCmpltAct()
    {
        //Both will animate in all level's completion
        iTween.FadeTo(Menu_BG.gameObject, iTween.Hash("alpha", 0.5, "time", 2, "delay", 1, "easetype", "easeOutQuint"));
        iTween.FadeTo(MenuPlane.gameObject, iTween.Hash("alpha", 0.5, "time", 2, "delay", 1, "easetype", "easeOutQuint"));

        // GameWinpage is read only here and reset in GameWin2Menu.
        if (GameWinpage)             // All Levelss are Completed
        {
            iTween.MoveTo(GameWinPageTex.gameObject, iTween.Hash("y", 0.5, "time", 1, "islocal", true
                                               , "delay", 0.5, "easetype", iTween.EaseType.easeOutBounce));

            iTween.MoveTo(TimeOnGamePlay.gameObject, iTween.Hash("y", 1.5F, "time", 1, "islocal", true
                                               , "delay", 0.5, "easetype", iTween.EaseType.easeOutBounce));

            iTween.MoveTo(TimePanel.gameObject, iTween.Hash("x", 1.5, "time", 0.5, "delay", 0.3
                                                              , "easetype", iTween.EaseType.easeOutSine));

            iTween.MoveTo(Btn_Pause.gameObject, iTween.Hash("x", -0.5, "time", 0.5, "delay", 0.3
                                                               , "easetype", iTween.EaseType.easeOutSine));

            // This branch schedules no BtnCntrls_ call. Btn_Home_GW works without a page flag, and
            // the release pass checks it first.
            iTween.MoveTo(Btn_Home_GW.gameObject, iTween.Hash("y", 0, "time", 1, "islocal", true
                                               , "delay", 0.5, "easetype", iTween.EaseType.easeOutBounce));
        }
        else                      // Some Level is Completed
        {
            // The level-completed title drops to y 0.72 at 0.5 s.
            iTween.MoveTo(Title_LevelC.gameObject, iTween.Hash("y", 0.72, "time", 1, "islocal", true
                                               , "delay", 0.5, "easetype", iTween.EaseType.easeOutBounce));

            // Extending the Lables to Show
            iTween.ScaleTo(Lable_Time.gameObject, iTween.Hash("y", 0, "time", 1, "delay", 1, "easetype", iTween.EaseType.easeOutExpo));
            // The score labels grow in y at 1, 1.5 and 2 s and in x at 0.5, 1 and 1.5 s.
            // TotalScore's x tween ends last, at 3.5 s.
            iTween.ScaleTo(Lable_Score.gameObject, iTween.Hash("y", 0, "time", 1, "delay", 1.5, "easetype", iTween.EaseType.easeOutExpo));
            iTween.ScaleTo(Lable_TotalScore.gameObject, iTween.Hash("y", 0, "time", 1, "delay", 2, "easetype", iTween.EaseType.easeOutExpo));

            iTween.ScaleTo(Lable_Time.gameObject, iTween.Hash("x", 0, "time", 2, "delay", 0.5, "easetype", iTween.EaseType.easeOutExpo));
            iTween.ScaleTo(Lable_Score.gameObject, iTween.Hash("x", 0, "time", 2, "delay", 1, "easetype", iTween.EaseType.easeOutExpo));
            iTween.ScaleTo(Lable_TotalScore.gameObject, iTween.Hash("x", 0, "time", 2, "delay", 1.5, "easetype", iTween.EaseType.easeOutExpo));

            // The share button grows past its inset on both axes; see the numbers at its sizing
            // call in Start.
            iTween.ScaleTo(Btn_Fb_LvlC.gameObject, iTween.Hash("y", 0.03, "time", 1, "delay", 2.5
                                                                   , "easetype", iTween.EaseType.easeOutExpo));

            iTween.ScaleTo(Btn_Fb_LvlC.gameObject, iTween.Hash("x", 0.15, "time", 2, "delay", 1.5
                                                                   , "easetype", iTween.EaseType.easeOutExpo));

            iTween.FadeTo(Btn_Lb_LvlC.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7,
                                                              "delay", 1.75, "easetype", "easeOutQuint"));
            iTween.FadeTo(Btn_Ach_LvlC.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7,
                                                               "delay", 2, "easetype", "easeOutQuint"));
            iTween.FadeTo(Btn_Hm_LvlC.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7,
                                                              "delay", 1.5, "easetype", "easeOutQuint"));
            iTween.FadeTo(Btn_Mg_LvlC.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7,
                                                              "delay", 1.75, "easetype", "easeOutQuint"));
            iTween.FadeTo(Btn_Next_LvlC.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7,
                                                                "delay", 2, "easetype", "easeOutQuint"));

            //To animate the Red Backup Lables
            iTween.ScaleTo(RedLable_LB.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 1
                                                                   , "easetype", iTween.EaseType.easeOutSine));

            // All five red labels are scaled back to 0 at 1 s.
            iTween.ScaleTo(RedLable_Ach.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 1
                                                                   , "easetype", iTween.EaseType.easeOutSine));
            iTween.ScaleTo(RedLable_Settings.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 1
                                                                   , "easetype", iTween.EaseType.easeOutSine));
            iTween.ScaleTo(RedLable_Store.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 1
                                                                   , "easetype", iTween.EaseType.easeOutSine));
            iTween.ScaleTo(RedLable_MG.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 1
                                                                   , "easetype", iTween.EaseType.easeOutSine));

            // Resetting numbers
            iTween.MoveTo(TimeToDisplay.gameObject, iTween.Hash("x", 0.575, "time", 1, "islocal", true
                                               , "delay", 1, "easetype", iTween.EaseType.easeOutBounce));
            // The three score texts slide in to local x 0.575 at 1, 1.25 and 1.5 s.
            iTween.MoveTo(LevelScore.gameObject, iTween.Hash("x", 0.575, "time", 1, "islocal", true
                                               , "delay", 1.25, "easetype", iTween.EaseType.easeOutBounce));
            iTween.MoveTo(TotalScore.gameObject, iTween.Hash("x", 0.575, "time", 1, "islocal", true
                                               , "delay", 1.5, "easetype", iTween.EaseType.easeOutBounce));

            // Hide the timer
            iTween.MoveTo(TimeOnGamePlay.gameObject, iTween.Hash("y", 1.5F, "time", 1, "islocal", true
                                               , "delay", 1, "easetype", iTween.EaseType.easeOutBounce));

            iTween.MoveTo(TimePanel.gameObject, iTween.Hash("x", 1.5, "time", 0.5, "delay", 0.3
                                                                , "easetype", iTween.EaseType.easeOutSine));

            iTween.MoveTo(Btn_Pause.gameObject, iTween.Hash("x", -0.5, "time", 0.5, "delay", 0.3
                                                                 , "easetype", iTween.EaseType.easeOutSine));
            // Level-completed input opens at 3 s. The Next and Ach fades end at 2.7 s, while the
            // label scaling runs to 3.5 s.
            Invoke("BtnCntrls_LevelCmpltd", 3f);
        }
    }

    /// <summary>
    /// Closes the level-completed page, switches off its input, swaps the music and asks
    /// LevelSelectionGUI to load the next level.
    /// </summary>
    public void BtnNxtLvC()
    {
        //Only For Menu Page Attain
        Is_LevelCBtnCtrl = false;

        // Starts the menu music and stops the level-completed music.
        Sound_Menu.audio.Play();
        Sound_LevelCompleted.audio.Stop();
        // Lable Elements Removing
        iTween.MoveTo(Title_LevelC.gameObject, iTween.Hash("y", 1.5, "time", 1, "islocal", true
                                           , "delay", 0.2, "easetype", iTween.EaseType.easeOutBounce));

        // Labels are flattened from the bottom up, TotalScore first at 0.2 s, and each x tween
        // ends by 0.8 s.
        iTween.ScaleTo(Lable_Time.gameObject, iTween.Hash("y", -0.105, "time", 0.2, "delay", 0.6, "easetype", iTween.EaseType.easeOutExpo));
        iTween.ScaleTo(Lable_Score.gameObject, iTween.Hash("y", -0.105, "time", 0.2, "delay", 0.4, "easetype", iTween.EaseType.easeOutExpo));
        iTween.ScaleTo(Lable_TotalScore.gameObject, iTween.Hash("y", -0.105, "time", 0.2, "delay", 0.2, "easetype", iTween.EaseType.easeOutExpo));


        // -0.47 slightly exceeds the 0.4656 width fraction of the 596 px inset, so the width goes
        // below zero.
        iTween.ScaleTo(Lable_Time.gameObject, iTween.Hash("x", -0.47, "time", 0.4, "delay", 0.4, "easetype", iTween.EaseType.easeOutExpo));
        iTween.ScaleTo(Lable_Score.gameObject, iTween.Hash("x", -0.47, "time", 0.4, "delay", 0.2, "easetype", iTween.EaseType.easeOutExpo));
        iTween.ScaleTo(Lable_TotalScore.gameObject, iTween.Hash("x", -0.47, "time", 0.4, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));

        iTween.ScaleTo(Btn_Fb_LvlC.gameObject, iTween.Hash("y", -0.075, "time", 1, "delay", 0.25
                                                               , "easetype", iTween.EaseType.easeOutExpo));

        iTween.ScaleTo(Btn_Fb_LvlC.gameObject, iTween.Hash("x", 0, "time", 2, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));

        iTween.FadeTo(Btn_Lb_LvlC.gameObject, iTween.Hash("alpha", 0, "time", 0.3, "delay", 0.5, "easetype", "easeOutQuint"));
        iTween.FadeTo(Btn_Ach_LvlC.gameObject, iTween.Hash("alpha", 0, "time", 0.3, "delay", 0.25, "easetype", "easeOutQuint"));
        iTween.FadeTo(Btn_Hm_LvlC.gameObject, iTween.Hash("alpha", 0, "time", 0.3, "delay", 0, "easetype", "easeOutQuint"));
        iTween.FadeTo(Btn_Mg_LvlC.gameObject, iTween.Hash("alpha", 0, "time", 0.3, "delay", 0.25, "easetype", "easeOutQuint"));
        iTween.FadeTo(Btn_Next_LvlC.gameObject, iTween.Hash("alpha", 0, "time", 0.3, "delay", 0.5, "easetype", "easeOutQuint"));

        //To animate the Red Backup Lables
        iTween.ScaleTo(RedLable_LB.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0.2
                                                               , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_Ach.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0.2
                                                               , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_Settings.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0.2
                                                               , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_Store.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0.2
                                                               , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_MG.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0.2
                                                               , "easetype", iTween.EaseType.easeOutSine));

        //Resetting for next level completed
        // Resetting numbers
        iTween.MoveTo(TimeToDisplay.gameObject, iTween.Hash("x", 1.5, "time", 1, "islocal", true
                                           , "delay", 0.5, "easetype", iTween.EaseType.easeOutBounce));
        iTween.MoveTo(LevelScore.gameObject, iTween.Hash("x", 1.5, "time", 1, "islocal", true
                                           , "delay", 0.25, "easetype", iTween.EaseType.easeOutBounce));
        iTween.MoveTo(TotalScore.gameObject, iTween.Hash("x", 1.5, "time", 1, "islocal", true
                                           , "delay", 0.5, "easetype", iTween.EaseType.easeOutBounce));

        //To hide both in all scene Levelcompletion Page
        iTween.FadeTo(Menu_BG.gameObject, iTween.Hash("alpha", 0, "time", 1, "delay", 0, "easetype", "easeOutQuint"));
        // The background is faded to 0 immediately, and AutoLevelLoading is called in the same
        // frame, while these tweens still run.
        iTween.FadeTo(MenuPlane.gameObject, iTween.Hash("alpha", 0, "time", 1, "delay", 0, "easetype", "easeOutQuint"));

        //To Call the Next level To Load
        LevelSelectionGUI.myScript.AutoLevelLoading();
    }

    /// <summary>
    /// Closes the level-completed page, switches off its input and rebuilds the menu with the same
    /// delays as HomeBtnAct_Pause.
    /// </summary>
    public void BtnHmLvc()
    {
        //Only For Menu Page Attain
        Is_LevelCBtnCtrl = false;

        Sound_LevelCompleted.audio.Stop();
        Sound_Menu.audio.Play();

        // Lable Elements Removing
        iTween.MoveTo(Title_LevelC.gameObject, iTween.Hash("y", 1.5, "time", 1, "islocal", true
                                                           , "delay", 0.2, "easetype", iTween.EaseType.easeOutBounce));

        iTween.ScaleTo(Lable_Time.gameObject, iTween.Hash("y", -0.105, "time", 0.2, "delay", 0.6, "easetype", iTween.EaseType.easeOutExpo));
        iTween.ScaleTo(Lable_Score.gameObject, iTween.Hash("y", -0.105, "time", 0.2, "delay", 0.4, "easetype", iTween.EaseType.easeOutExpo));
        iTween.ScaleTo(Lable_TotalScore.gameObject, iTween.Hash("y", -0.105, "time", 0.2, "delay", 0.2, "easetype", iTween.EaseType.easeOutExpo));


        iTween.ScaleTo(Lable_Time.gameObject, iTween.Hash("x", -0.47, "time", 0.4, "delay", 0.4, "easetype", iTween.EaseType.easeOutExpo));
        iTween.ScaleTo(Lable_Score.gameObject, iTween.Hash("x", -0.47, "time", 0.4, "delay", 0.2, "easetype", iTween.EaseType.easeOutExpo));
        iTween.ScaleTo(Lable_TotalScore.gameObject, iTween.Hash("x", -0.47, "time", 0.4, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));

        iTween.ScaleTo(Btn_Fb_LvlC.gameObject, iTween.Hash("y", -0.075, "time", 1, "delay", 0.25
                                                               , "easetype", iTween.EaseType.easeOutExpo));

        iTween.ScaleTo(Btn_Fb_LvlC.gameObject, iTween.Hash("x", 0, "time", 2, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));

        iTween.FadeTo(Btn_Lb_LvlC.gameObject, iTween.Hash("alpha", 0, "time", 0.3, "delay", 0.5, "easetype", "easeOutQuint"));
        iTween.FadeTo(Btn_Ach_LvlC.gameObject, iTween.Hash("alpha", 0, "time", 0.3, "delay", 0.25, "easetype", "easeOutQuint"));
        iTween.FadeTo(Btn_Hm_LvlC.gameObject, iTween.Hash("alpha", 0, "time", 0.3, "delay", 0, "easetype", "easeOutQuint"));
        iTween.FadeTo(Btn_Mg_LvlC.gameObject, iTween.Hash("alpha", 0, "time", 0.3, "delay", 0.25, "easetype", "easeOutQuint"));
        iTween.FadeTo(Btn_Next_LvlC.gameObject, iTween.Hash("alpha", 0, "time", 0.3, "delay", 0.5, "easetype", "easeOutQuint"));

        //To animate the Red Backup Lables
        iTween.ScaleTo(RedLable_LB.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0.2
                                                               , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_Ach.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0.2
                                                               , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_Settings.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0.2
                                                               , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_Store.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0.2
                                                               , "easetype", iTween.EaseType.easeOutSine));

        iTween.ScaleTo(RedLable_MG.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0.2
                                                               , "easetype", iTween.EaseType.easeOutSine));

        //Resetting for next level completed
        // Resetting numbers
        iTween.MoveTo(TimeToDisplay.gameObject, iTween.Hash("x", 1.5, "time", 1, "islocal", true
                                                            , "delay", 0.5, "easetype", iTween.EaseType.easeOutBounce));
        iTween.MoveTo(LevelScore.gameObject, iTween.Hash("x", 1.5, "time", 1, "islocal", true
                                                         , "delay", 0.25, "easetype", iTween.EaseType.easeOutBounce));
        iTween.MoveTo(TotalScore.gameObject, iTween.Hash("x", 1.5, "time", 1, "islocal", true
                                                         , "delay", 0.5, "easetype", iTween.EaseType.easeOutBounce));

        // Menu GUI Page Animate In
        iTween.FadeTo(Btn_Play_1.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.75, "easetype", "easeOutQuint"));
        iTween.FadeTo(Btn_Play_3.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.5, "easetype", "easeOutQuint"));
        iTween.FadeTo(Btn_Play_2.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.75, "easetype", "easeOutQuint"));

        //To Animate the Title Shadow
        iTween.FadeTo(Title_Shadow.gameObject, iTween.Hash("alpha", 0.5, "time", 1, "delay", 1, "easetype", "easeOutQuint"));        // Shadow show

        //To animate Puzzle
        iTween.MoveTo(Title_P.gameObject, iTween.Hash("x", Pos_Title_P.x, "y", Pos_Title_P.y, "time", 1
                                                          , "islocal", true, "delay", 1, "easetype", iTween.EaseType.easeOutBounce));  // P

        iTween.MoveTo(Title_E.gameObject, iTween.Hash("x", Pos_Title_E.x, "y", Pos_Title_E.y, "time", 1
                                                          , "islocal", true, "delay", 1, "easetype", iTween.EaseType.easeOutBounce));  // E             

        iTween.MoveTo(Title_uzzl.gameObject, iTween.Hash("x", Pos_Title_uzzl.x, "y", Pos_Title_uzzl.y, "time", 1
                                                          , "islocal", true, "delay", 1.5, "easetype", iTween.EaseType.easeOutBounce));  // uzzl

        //To animate Time3d
        iTween.ScaleTo(Lable_Time3D.gameObject, iTween.Hash("x", 0, "time", 1, "delay", 1, "easetype", iTween.EaseType.easeOutExpo));  // Time3D
        iTween.ScaleTo(Lable_Time3D.gameObject, iTween.Hash("y", 0, "time", 0.5, "delay", 1.5, "easetype", iTween.EaseType.easeOutExpo));  // Time3D

        //To animate Time 3d Shadow
        iTween.FadeTo(Title_Time3D.gameObject, iTween.Hash("alpha", 0.5, "time", 1, "delay", 1.5, "easetype", "easeOutQuint"));  // Time3D Shadow

        //To animate the Red Backup Lables
        iTween.ScaleTo(RedLable_LB.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 0.7
                                                               , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_MG.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 0.5
                                                                      , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_Settings.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 0.3
                                                                      , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_Store.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 0.5
                                                                      , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_Ach.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 0.7
                                                                      , "easetype", iTween.EaseType.easeOutSine));

        //To animate Menu Icon Buttons
        iTween.FadeTo(Icon_LB.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Ach.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.75, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Settings.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.5, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Store.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.75, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_MG.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1, "easetype", "easeOutQuint"));


        // Menu input returns at 2.45 s, about when the play textures finish fading at 2.45 s.
        Invoke("BtnCntrls_Menu", 2.45f);

        menuAdd();
    }
    /// <summary>
    /// Returns from level selection to the menu, with menu input at 2.25 s. It does not fade
    /// Menu_BG or MenuPlane.
    /// </summary>
    public void BtnHomeLevelSel()
    {

        // Menu GUI Page Animate In
        // Only For Menu
        Invoke("BtnCntrls_Menu", 2.25f);

        // The play textures fade in between 1.5 and 2.45 s, so the wheel reappears at 2.45 s.
        iTween.FadeTo(Btn_Play_1.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.75, "easetype", "easeOutQuint"));
        iTween.FadeTo(Btn_Play_3.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.5, "easetype", "easeOutQuint"));
        iTween.FadeTo(Btn_Play_2.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.75, "easetype", "easeOutQuint"));

        //To Animate the Title Shadow
        iTween.FadeTo(Title_Shadow.gameObject, iTween.Hash("alpha", 0.5, "time", 1, "delay", 1, "easetype", "easeOutQuint"));        // Shadow show

        //To animate Puzzle
        iTween.MoveTo(Title_P.gameObject, iTween.Hash("x", Pos_Title_P.x, "y", Pos_Title_P.y, "time", 1
                                                          , "islocal", true, "delay", 1, "easetype", iTween.EaseType.easeOutBounce));  // P

        iTween.MoveTo(Title_E.gameObject, iTween.Hash("x", Pos_Title_E.x, "y", Pos_Title_E.y, "time", 1
                                                          , "islocal", true, "delay", 1, "easetype", iTween.EaseType.easeOutBounce));  // E             

        iTween.MoveTo(Title_uzzl.gameObject, iTween.Hash("x", Pos_Title_uzzl.x, "y", Pos_Title_uzzl.y, "time", 1
                                                          , "islocal", true, "delay", 1.5, "easetype", iTween.EaseType.easeOutBounce));  // uzzl

        //To animate Time3d
        iTween.ScaleTo(Lable_Time3D.gameObject, iTween.Hash("x", 0, "time", 1, "delay", 1, "easetype", iTween.EaseType.easeOutExpo));  // Time3D
        iTween.ScaleTo(Lable_Time3D.gameObject, iTween.Hash("y", 0, "time", 0.5, "delay", 1.5, "easetype", iTween.EaseType.easeOutExpo));  // Time3D

        //To animate Time 3d Shadow
        iTween.FadeTo(Title_Time3D.gameObject, iTween.Hash("alpha", 0.5, "time", 1, "delay", 1.5, "easetype", "easeOutQuint"));  // Time3D Shadow

        //To animate the Red Backup Lables
        iTween.ScaleTo(RedLable_LB.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 0.7
                                                               , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_MG.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 0.5
                                                                      , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_Settings.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 0.3
                                                                      , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_Store.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 0.5
                                                                      , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_Ach.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 0.7
                                                                      , "easetype", iTween.EaseType.easeOutSine));

        // Resets the x positions that BtnStoreAct shifts. If the labels are already there, the
        // tween has no visible effect.
        iTween.MoveTo(RedLable_Store.gameObject, iTween.Hash("x", 0.595, "time", 0.5, "delay", 0.5
                                                                      , "easetype", iTween.EaseType.easeOutSine));
        iTween.MoveTo(RedLable_Ach.gameObject, iTween.Hash("x", 0.36, "time", 0.5, "delay", 0.5
                                                                      , "easetype", iTween.EaseType.easeOutSine));


        //To animate Menu Icon Buttons
        iTween.FadeTo(Icon_LB.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Ach.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.8, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Settings.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.6, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Store.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.8, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_MG.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1, "easetype", "easeOutQuint"));

        menuAdd();
    }

    /// <summary>
    /// Called from outside when a level begins. It fades the menu out, slides the timer, time panel
    /// and pause button in, shows the help texture for level 1 and runs the in-game actions.
    /// </summary>
    public void GameStart()
    {
        //While Game Start To Play
        // TO hide the menu Page
        iTween.FadeTo(Menu_BG.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0.3, "easetype", "easeOutQuint"));
        // MenuPlane fades with Menu_BG here. Pausing dims only Menu_BG.
        iTween.FadeTo(MenuPlane.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0.3, "easetype", "easeOutQuint"));

        // Animate the Block
        iTween.MoveTo(TimePanel.gameObject, iTween.Hash("x", 0.82, "time", 0.5, "delay", 0.3
                                                        , "easetype", iTween.EaseType.easeOutSine));

        // x 0.82 and -0.01 are the shown positions. The exits use 1.5 and -0.5, outside the
        // viewport.
        iTween.MoveTo(Btn_Pause.gameObject, iTween.Hash("x", -0.01, "time", 0.5, "delay", 0.3
                                                        , "easetype", iTween.EaseType.easeOutSine));

        iTween.MoveTo(TimeOnGamePlay.gameObject, iTween.Hash("y", 0.95f, "time", 1, "islocal", true
                                           , "delay", 0.3, "easetype", iTween.EaseType.easeOutBounce));
        // Help is shown only when SelectedlevelCount is exactly 1.
        if (LevelSelectionGUI.myScript.SelectedlevelCount == 1)
        {
            iTween.FadeTo(InGameHelp.gameObject, iTween.Hash("alpha", 0.5, "time", 1, "delay", 0.3, "easetype", "easeOutQuint"));
        }
        // Runs the in-game page actions with argument 1 when inMobile is true.
        if (inMobile)
            gameConfigs.mee.runActions(gameConfigs.INGAME_page, 1);
        print("this is calling ingame add 0");
    }

    /// <summary>
    /// Called from the pause release. It dims Menu_BG, slides the game HUD out, shows the pause
    /// board and its three buttons, and enables pause input after 1.5 s.
    /// </summary>
    public void PauseBtnAct()
    {
        // Invoke finds the method by its string name, so renaming BtnCntlrs_Pause, spelled this
        // way, or any BtnCntrls_ method breaks the lookup without a compile error.
        Invoke("BtnCntlrs_Pause", 1.5f);
        //While Pause button
        iTween.FadeTo(Menu_BG.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.3, "easetype", "easeOutQuint"));

        iTween.MoveTo(TimePanel.gameObject, iTween.Hash("x", 1.5, "time", 0.5, "delay", 0.3
                                                        , "easetype", iTween.EaseType.easeOutSine));

        iTween.MoveTo(Btn_Pause.gameObject, iTween.Hash("x", -0.5, "time", 0.5, "delay", 0.3
                                                        , "easetype", iTween.EaseType.easeOutSine));

        iTween.FadeTo(PauseBoard.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.3, "easetype", "easeOutQuint"));

        iTween.MoveTo(TimeOnGamePlay.gameObject, iTween.Hash("y", 1.5F, "time", 1, "islocal", true
                                           , "delay", 0.3, "easetype", iTween.EaseType.easeOutBounce));

        // The pause buttons scale in from 1 to 1.5 s, finishing as pause input is enabled.
        iTween.ScaleTo(Btn_Home_Pause.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 1
                                                              , "easetype", iTween.EaseType.easeOutSine));

        iTween.ScaleTo(Btn_MG_Pause.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 1
                                                              , "easetype", iTween.EaseType.easeOutSine));

        iTween.ScaleTo(Btn_Cnt_Pause.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 1
                                                             , "easetype", iTween.EaseType.easeOutSine));
        // A zero-time fade hides the help text at once.
        iTween.FadeTo(InGameHelp.gameObject, iTween.Hash("alpha", 0, "time", 0, "delay", 0, "easetype", "easeOutQuint"));

    }

    /// <summary>
    /// Reverses PauseBtnAct. Menu_BG and the board fade out, the HUD returns to x 0.82, x -0.01 and
    /// y 0.95, and the pause buttons scale away.
    /// </summary>
    public void CntnBtn_Pause()
    {
        //To close pause 
        // TO hide the menu Page
        iTween.FadeTo(Menu_BG.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0.3, "easetype", "easeOutQuint"));

        // Animate the Block
        iTween.MoveTo(TimePanel.gameObject, iTween.Hash("x", 0.82, "time", 0.5, "delay", 0.3
                                                        , "easetype", iTween.EaseType.easeOutSine));

        iTween.MoveTo(Btn_Pause.gameObject, iTween.Hash("x", -0.01, "time", 0.5, "delay", 0.3
                                                    , "easetype", iTween.EaseType.easeOutSine));

        iTween.FadeTo(PauseBoard.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0.3, "easetype", "easeOutQuint"));

        iTween.MoveTo(TimeOnGamePlay.gameObject, iTween.Hash("y", 0.95f, "time", 1, "islocal", true
                                           , "delay", 0.3, "easetype", iTween.EaseType.easeOutBounce));

        // The same (-0.1, -0.125) hide scale as the red labels cancels the 88x100 inset height.
        iTween.ScaleTo(Btn_Home_Pause.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0
                                                     , "easetype", iTween.EaseType.easeOutSine));

        iTween.ScaleTo(Btn_MG_Pause.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0
                                                             , "easetype", iTween.EaseType.easeOutSine));

        iTween.ScaleTo(Btn_Cnt_Pause.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0
                                                             , "easetype", iTween.EaseType.easeOutSine));

    }

    /// <summary>
    /// Called from the pause release. It rebuilds the menu over a dimmed Menu_BG, hides the pause
    /// board and its buttons, and returns menu input at 2.45 s.
    /// </summary>
    public void HomeBtnAct_Pause()
    {
        // Menu GUI Page RE-Animate In After pause
        iTween.FadeTo(Btn_Play_1.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.75, "easetype", "easeOutQuint"));
        iTween.FadeTo(Btn_Play_3.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.5, "easetype", "easeOutQuint"));
        iTween.FadeTo(Btn_Play_2.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1.75, "easetype", "easeOutQuint"));

        //To Animate the Title Shadow
        iTween.FadeTo(Title_Shadow.gameObject, iTween.Hash("alpha", 0.5, "time", 1, "delay", 1, "easetype", "easeOutQuint"));        // Shadow show

        //To animate Puzzle
        iTween.MoveTo(Title_P.gameObject, iTween.Hash("x", Pos_Title_P.x, "y", Pos_Title_P.y, "time", 1
                                                          , "islocal", true, "delay", 1, "easetype", iTween.EaseType.easeOutBounce));  // P

        iTween.MoveTo(Title_E.gameObject, iTween.Hash("x", Pos_Title_E.x, "y", Pos_Title_E.y, "time", 1
                                                          , "islocal", true, "delay", 1, "easetype", iTween.EaseType.easeOutBounce));  // E             

        iTween.MoveTo(Title_uzzl.gameObject, iTween.Hash("x", Pos_Title_uzzl.x, "y", Pos_Title_uzzl.y, "time", 1
                                                          , "islocal", true, "delay", 1.5, "easetype", iTween.EaseType.easeOutBounce));  // uzzl

        //To animate Time3d
        iTween.ScaleTo(Lable_Time3D.gameObject, iTween.Hash("x", 0, "time", 1, "delay", 1, "easetype", iTween.EaseType.easeOutExpo));  // Time3D
        iTween.ScaleTo(Lable_Time3D.gameObject, iTween.Hash("y", 0, "time", 0.5, "delay", 1.5, "easetype", iTween.EaseType.easeOutExpo));  // Time3D

        //To animate Time 3d Shadow
        iTween.FadeTo(Title_Time3D.gameObject, iTween.Hash("alpha", 0.5, "time", 1, "delay", 1.5, "easetype", "easeOutQuint"));  // Time3D Shadow

        //To animate the Red Backup Lables
        iTween.ScaleTo(RedLable_LB.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 0.7
                                                               , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_MG.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 0.5
                                                                      , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_Settings.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 0.3
                                                                      , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_Store.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 0.5
                                                                      , "easetype", iTween.EaseType.easeOutSine));
        iTween.ScaleTo(RedLable_Ach.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5, "delay", 0.7
                                                                      , "easetype", iTween.EaseType.easeOutSine));

        //To animate Menu Icon Buttons
        iTween.FadeTo(Icon_LB.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Ach.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.75, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Settings.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.5, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_Store.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.75, "easetype", "easeOutQuint"));
        iTween.FadeTo(Icon_MG.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 1, "easetype", "easeOutQuint"));

        //To Animate the Menu background
        iTween.FadeTo(Menu_BG.gameObject, iTween.Hash("alpha", 0.5, "time", 0.7, "delay", 0.3, "easetype", "easeOutQuint"));

        // The pause board and its buttons leave at once, while the menu elements come in from 0.3
        // s.
        iTween.FadeTo(PauseBoard.gameObject, iTween.Hash("alpha", 0, "time", 0.7, "delay", 0, "easetype", "easeOutQuint"));
        iTween.ScaleTo(Btn_Home_Pause.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0
                                                     , "easetype", iTween.EaseType.easeOutSine));

        iTween.ScaleTo(Btn_MG_Pause.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0
                                                             , "easetype", iTween.EaseType.easeOutSine));

        iTween.ScaleTo(Btn_Cnt_Pause.gameObject, iTween.Hash("x", -0.1, "y", -0.125, "time", 0.5, "delay", 0
                                                             , "easetype", iTween.EaseType.easeOutSine));

        // Replaces pause input with menu input at 2.45 s.
        Invoke("BtnCntrls_Menu", 2.45f);

        menuAdd();
    }

    /// <summary>
    /// Slides the game-won page and its home button away, clears GameWinpage, swaps to menu music
    /// and enables menu input after 5 s.
    /// </summary>
    public void GameWin2Menu()
    {
        //Called when all the puzzles has been completed
        // Animate the Block
        iTween.MoveTo(GameWinPageTex.gameObject, iTween.Hash("y", 1.5, "time", 1, "islocal", true
                                           , "delay", 0.5, "easetype", iTween.EaseType.easeOutBounce));
        // Clearing it here sends the next LevelCmpltAct to the level-completed branch.
        GameWinpage = false;

        iTween.MoveTo(Btn_Home_GW.gameObject, iTween.Hash("y", -0.5, "time", 1, "islocal", true
                                           , "delay", 0.5, "easetype", iTween.EaseType.easeOutBounce));
        // The sounds are reached through myScript, which is this instance when only one exists.
        myScript.Sound_LevelCompleted.audio.Stop();
        myScript.Sound_InGame.audio.Stop();
        myScript.Sound_Menu.audio.Play();

        // MovementControl2 runs MenuAnimation right after this. Menu input opens at 5 s, before
        // the intro ends around 5.7 s.
        Invoke("BtnCntrls_Menu", 5f);
    }

    /// <summary>
    /// The shared step at the end of each return to the menu.
    /// </summary>
    private void menuAdd()
    {
        if (inMobile)
            gameConfigs.mee.runActions(gameConfigs.MENU_page, 1);
        // Counted even when inMobile is false.
        showedtimes++;
        print("this is calling menu add");
    }

    // Control Time
    void BtnCntrls_Menu()   // To reset all the bool variavle
    {
        // Each BtnCntrls_ method writes all five page flags, so only the named page accepts taps
        // after it runs.
        Is_MenuBtnCtrl = true;
        Is_SettingsBtnCtrl = false;          // Once Btn Is Pressed Settings this bool to false
        Is_StoreBtnCtrl = false;             // Once Btn Is Pressed Settings this bool to false
        Is_LevelCBtnCtrl = false;            // Once Btn Is Pressed Settings this bool to false
        Is_PauseBtnCtrl = false;             // Once Btn Is Pressed Settings this bool to false
    }

    // Control Time
    void BtnCntrls_Settings()   // To reset all the bool variavle
    {
        // Settings only: menu, store, level-completed and pause buttons stop responding.
        Is_MenuBtnCtrl = false;                // Once Btn Is Pressed Settings this bool to false
        Is_SettingsBtnCtrl = true;
        Is_StoreBtnCtrl = false;             // Once Btn Is Pressed Settings this bool to false
        Is_LevelCBtnCtrl = false;            // Once Btn Is Pressed Settings this bool to false
        Is_PauseBtnCtrl = false;             // Once Btn Is Pressed Settings this bool to false
    }
    /// <summary>
    /// Store only: its home, More Games and buy buttons respond.
    /// </summary>
    void BtnCntrls_Store()   // To reset all the bool variavle
    {
        Is_MenuBtnCtrl = false;                // Once Btn Is Pressed Settings this bool to false
        Is_SettingsBtnCtrl = false;            // Once Btn Is Pressed Settings this bool to false
        Is_StoreBtnCtrl = true;
        Is_LevelCBtnCtrl = false;            // Once Btn Is Pressed Settings this bool to false
        Is_PauseBtnCtrl = false;             // Once Btn Is Pressed Settings this bool to false
    }
    /// <summary>
    /// All five flags off. It is used while level selection is up, leaving only the ungated buttons
    /// live.
    /// </summary>
    void BtnCntrls_Play()   // To reset all the bool variavle
    {
        Is_MenuBtnCtrl = false;                // Once Btn Is Pressed Settings this bool to false
        Is_SettingsBtnCtrl = false;            // Once Btn Is Pressed Settings this bool to false
        Is_StoreBtnCtrl = false;             // Once Btn Is Pressed Settings this bool to false
        Is_LevelCBtnCtrl = false;            // Once Btn Is Pressed Settings this bool to false
        Is_PauseBtnCtrl = false;            // Once Btn Is Pressed Settings this bool to false
    }

    // Control Time
    void BtnCntrls_LevelCmpltd()     // To reset all the bool variavle
    {
        // Level-completed only: opened 3 s after LevelCmpltAct's normal branch starts.
        Is_MenuBtnCtrl = false;                // Once Btn Is Pressed Settings this bool to false
        Is_SettingsBtnCtrl = false;            // Once Btn Is Pressed Settings this bool to false
        Is_StoreBtnCtrl = false;               // Once Btn Is Pressed Settings this bool to false
        Is_LevelCBtnCtrl = true;
        Is_PauseBtnCtrl = false;             // Once Btn Is Pressed Settings this bool to false
    }
    // Control Time
    void BtnCntlrs_Pause()     // To reset all the bool variavle
    {
        // Pause only: opened 1.5 s after PauseBtnAct, when the pause buttons finish scaling in.
        Is_MenuBtnCtrl = false;                // Once Btn Is Pressed Settings this bool to false
        Is_SettingsBtnCtrl = false;            // Once Btn Is Pressed Settings this bool to false
        Is_StoreBtnCtrl = false;               // Once Btn Is Pressed Settings this bool to false
        Is_LevelCBtnCtrl = false;               // Once Btn Is Pressed Settings this bool to false
        Is_PauseBtnCtrl = true;
    }
}
