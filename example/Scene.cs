// The game's scene, built in code as Unity would load it, with the scripts' fields filled as the
// Inspector would: camera, menu pages, level-selection page, level builders with their boards,
// pieces and triggers, and the scoring, clock, effects and sign-in objects. Art is blank.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// Builds every object the game expects to find at start, at fixed positions, and wires the links
/// between scripts by assigning their public fields directly or by reflection.
/// </summary>
public static class Scene
{
    // The boards are centred here; the pieces start off the board, at the start place of their slot.
    public static readonly Vector3 BoardCentre = new Vector3(-3, 0, 0);
    /// <summary>
    /// Six places in two columns (x 3.5 and 7) and three rows, right of the board; each digit of a
    /// band's slot string picks one of them, so those digits must stay within 0 to 5.
    /// </summary>
    static readonly Vector3[] StartPlaces =
    {
        new Vector3(3.5f, 3.5f), new Vector3(7, 3.5f), new Vector3(3.5f, 0), new Vector3(7, 0), new Vector3(3.5f, -3.5f), new Vector3(7, -3.5f),
    };

    // MenuGUIScript's objects: name, page, position and scale in screen fractions, alpha. What the
    // scripts bring in from off screen, from a hidden scale or from alpha 0 starts there.
    const string Layout = @"
        Menu_BG                -             0      0      0      0      0.5
        Btn_Play_1             GUI_Menu      0.455  0.205  0      0      0
        Btn_Play_2             GUI_Menu      0.455  0.205  0      0      0
        Btn_Play_3             GUI_Menu      0.455  0.205  0      0      0
        RedLable_LB            GUI_Menu      0.24   0.005  -0.1   -0.125 0.5
        RedLable_Ach           GUI_Menu      0.36   0.005  -0.1   -0.125 0.5
        RedLable_Settings      GUI_Menu      0.475  0.005  -0.1   -0.125 0.5
        RedLable_Store         GUI_Menu      0.595  0.005  -0.1   -0.125 0.5
        RedLable_MG            GUI_Menu      0.715  0.005  -0.1   -0.125 0.5
        Icon_Settings          GUI_Menu      0.475  0.005  0      0      0
        Icon_Ach               GUI_Menu      0.36   0.005  0      0      0
        Icon_LB                GUI_Menu      0.24   0.005  0      0      0
        Icon_Store             GUI_Menu      0.595  0.005  0      0      0
        Icon_MG                GUI_Menu      0.715  0.005  0      0      0
        Title_Shadow           GUI_Menu      0.4725 0.595  0      0      0
        Title_P                GUI_Menu      -0.5   -0.5   0      0      0.5
        Title_uzzl             GUI_Menu      0.475  1.5    0      0      0.5
        Title_E                GUI_Menu      1.5    -0.5   0      0      0.5
        Title_Settings_Set     GUI_Settings  0.35   1.5    0      0      0.5
        Icon_Home_Set          GUI_Settings  0.36   0.2    0      0      0
        Icon_Sound_Set         GUI_Settings  0.475  0.2    0      0      0
        Icon_Mg_Set            GUI_Settings  0.595  0.2    0      0      0
        RedLable_Home_Set      GUI_Settings  0.36   0.2    0      0      0.5
        RedLable_Sound_Set     GUI_Settings  0.475  0.2    0      0      0.5
        RedLable_Mg_Set        GUI_Settings  0.595  0.2    0      0      0.5
        Title_Store            GUI_Store     0.4    1.5    0      0      0.5
        Btn_Buy_NoAdds         GUI_Store     0.45   0.3    0      -0.075 0.5
        Btn_Buy_UnLockAllLvls  GUI_Store     0.6    0.3    0      -0.075 0.5
        Icon_Home_Store        GUI_Store     0.36   0.05   0      0      0
        Icon_Mg_Store          GUI_Store     0.595  0.05   0      0      0
        RedLable_Home_Store    GUI_Store     0.36   0.05   0      0      0.5
        RedLable_Mg_Store      GUI_Store     0.595  0.05   0      0      0.5
        Lable_NoAds            GUI_Store     0.4    0.4    0      0      0
        Lable_UnLockAllLvls    GUI_Store     0.6    0.4    0      0      0
        TimeOnGamePlay         -             0.85   1.5    0      0      0.5
        TimePanel              -             1.5    0.85   0      0      0.5
        Btn_Pause              -             -0.5   0.82   0      0      0.5
        Title_LevelC           -             0.3    1.5    0      0      0.5
        Lable_Time             -             0.3    0.55   -0.47  -0.105 0.5
        Lable_Score            -             0.3    0.45   -0.47  -0.105 0.5
        Lable_TotalScore       -             0.3    0.35   -0.47  -0.105 0.5
        Btn_Next_LvlC          -             0.715  0.1    0      0      0
        Btn_Ach_LvlC           -             0.475  0.1    0      0      0
        Btn_Lb_LvlC            -             0.36   0.1    0      0      0
        Btn_Mg_LvlC            -             0.595  0.1    0      0      0
        Btn_Hm_LvlC            -             0.24   0.1    0      0      0
        Btn_Fb_LvlC            -             0.85   0.1    0      -0.075 0.5
        TimeToDisplay          -             1.5    0.6    0      0      0.5
        LevelScore             -             1.5    0.5    0      0      0.5
        TotalScore             -             1.5    0.4    0      0      0.5
        PauseBoard             -             0.22   0.17   0      0      0
        Btn_Home_Pause         -             0.36   0.4    -0.1   -0.125 0.5
        Btn_Cnt_Pause          -             0.475  0.4    -0.1   -0.125 0.5
        Btn_MG_Pause           -             0.595  0.4    -0.1   -0.125 0.5
        Ttl_Game               -             0.3    1.5    0      0      0.5
        Ttl_WinThe             -             0.3    1.5    0      0      0.5
        Ttl_Have               -             0.3    1.5    0      0      0.5
        Ttl_Cong               -             0.3    1.5    0      0      0.5
        GameWinPageTex         -             0.4    1.5    0      0      0.5
        Btn_Home_GW            -             0.85   -0.5   0      0      0.5
        InGameHelp             -             0.4    0.85   0      0      0";

    // Per piece k of a band: the start slot its ResetPosition sends it back to, and the cubes its
    // Update places (the piece itself and its followers).
    const string Slots3 = "0120120120201", Cubes3 = "3243243333424";
    /// <summary>
    /// Pieces reads the k-th character of both strings of a band for piece k and runs k over the
    /// cube string, so the slot string must be at least as long as the cube string.
    /// </summary>
    const string Slots4 = "012340123402310132431023123", Cubes4 = "343334444234444422444534444";
    const string Slots5 = "012345123450245134512323134523335", Cubes5 = "554533445344434444535554245555535";

    /// <summary>
    /// One material shared by every Material field of every position checker; Build creates it
    /// before Pieces reads it.
    /// </summary>
    static Material blank;

    /// <summary>
    /// The order of steps matters: the block prefab and blank material must exist before Pieces,
    /// the boards and outlines before the builders receive them, and the menu before the timer,
    /// which takes its TimeOnGamePlay.
    /// </summary>
    public static void Build()
    {
        blank = new Material("Blank");
        // The MainCamera tag is what Camera.main finds, and Player.Drag converts world points
        // through that camera.
        var camera = new GameObject("Main Camera") { tag = "MainCamera" };
        camera.transform.position = new Vector3(0, 0, -10);
        // In Unity's convention an orthographic size of 6 shows 12 world units from bottom to top.
        camera.AddComponent<Camera>().orthographicSize = 6;

        var menu = Menu();
        var levels = LevelPage();

        // A single block far below the view serves as the follower cube of every piece in every
        // band.
        var block = Prefab("Block", new Vector3(0, -20, 0));
        // The order 3, 4, 5 is the order all three builders receive; each cell name is also
        // registered as the resource its board's creator instantiates, for example Cube5_5 for the
        // 5x5 board.
        var boards = new[] { Board<GridCreator3>(3, "Cube"), Board<GridCreator4>(4, "Cube4_4"), Board<GridCreator5>(5, "Cube5_5") };
        // The outlines start hidden; the builders receive them as GridsShapes.
        var outlines = new[] { 3, 4, 5 }.Select(n => Drawn(new GameObject("Outline" + n))).ToArray();
        foreach (var outline in outlines) outline.SetActive(false);

        var level3 = new GameObject("LevelCalling").AddComponent<LevelCalling>();
        level3.Shapes = Pieces<PositionChecker3>(3, Slots3, Cubes3, block);
        level3.ShapeNames = new string[3];
        level3.ShapesPositions = new Vector3[3];
        // Grid object arrays hold n*n+1 entries (10, 17, 26) because the creators store cells at
        // indices 1 to n*n and leave index 0 empty.
        level3.Grid3Objects = new GameObject[10];
        var level4 = new GameObject("LevelCalling4").AddComponent<LevelCalling4>();
        level4.Shapes = Pieces<PositionChecker4>(4, Slots4, Cubes4, block);
        level4.ShapeNames = new string[5];
        level4.ShapesPositions = new Vector3[5];
        level4.Grid4Objects = new GameObject[17];
        var level5 = new GameObject("LevelCalling5").AddComponent<LevelCalling5>();
        level5.Shapes = Pieces<PositionChecker5>(5, Slots5, Cubes5, block);
        level5.ShapeNames = new string[6];
        level5.ShapesPositions = new Vector3[6];
        level5.Grid5Objects = new GameObject[26];
        // The three builder types are unrelated, so these fields are set by name; a type that
        // lacks one of the names makes GetField return null and SetValue throw.
        foreach (var builder in new MonoBehaviour[] { level3, level4, level5 })
        {
            // All three builders share the same boards and outlines arrays, while each gets its
            // own empty tempGridCreator of three slots.
            builder.GetType().GetField("Grids").SetValue(builder, boards);
            builder.GetType().GetField("GridsShapes").SetValue(builder, outlines);
            builder.GetType().GetField("tempGridCreator").SetValue(builder, new GameObject[3]);
        }

        // These are the prefabs LevelStart copies for the band of the chosen level.
        levels.ColTrigger3 = Completion<LvlCmpltTrigger>(3);
        levels.ColTrigger4 = Completion<LvlCmpltTrigger4>(4);
        levels.ColTrigger5 = Completion<LvlCmpltTrigger5>(5);
        levels.ColOuterTrigger3 = Border(3);
        levels.ColOuterTrigger4 = Border(4);
        levels.ColOuterTrigger5 = Border(5);

        new GameObject("CreatedTempShapes").AddComponent<CreatedTempShapes>();
        var particles = new GameObject("ParticleScript").AddComponent<ParticleScript>();
        particles.Particle_LevelComplete = Effect("Particle_LevelComplete");
        particles.Particle_LevelComplete4 = Effect("Particle_LevelComplete4");
        particles.Particle_LevelComplete5 = Effect("Particle_LevelComplete5");
        new GameObject("ScoreScript").AddComponent<ScoreScript>();
        var timer = new GameObject("Timer").AddComponent<Timer>();
        // The clock writes into the same menu object that the layout places off screen.
        timer.MyTime = menu.TimeOnGamePlay;
        timer.myFont = new Font();
        new GameObject("GSConfig").AddComponent<GSConfig>();
    }

    /// <summary>
    /// Builds the menu script's pages, GUI objects and sounds, taking positions from Layout.
    /// </summary>
    static MenuGUIScript Menu()
    {
        var menu = new GameObject("MenuGUIScript").AddComponent<MenuGUIScript>();
        // The page roots must be set before the loop below, which reads them back by field name to
        // parent each object.
        foreach (var name in new[] { "GUI_Menu", "GUI_Settings", "GUI_Store" })
            typeof(MenuGUIScript).GetField(name).SetValue(menu, new GameObject(name));
        // Only lines with exactly seven words are kept, so the blank first line drops out; a name
        // listed twice would make ToDictionary throw.
        var layout = Layout.Split('\n').Select(l => l.Split((char[])null, StringSplitOptions.RemoveEmptyEntries)).Where(w => w.Length == 7).ToDictionary(w => w[0]);
        var page = "-";
        // Fields are visited in the order reflection returns them, which decides the page an
        // unlisted field inherits.
        foreach (var field in typeof(MenuGUIScript).GetFields().Where(f => f.FieldType == typeof(GUITexture) || f.FieldType == typeof(GUIText)))
        {
            // A decoration left out of the layout goes on the page of the field before it, in the
            // middle of the screen, at alpha 0.
            var line = layout.TryGetValue(field.Name, out var w) ? w : new[] { field.Name, page, "0.5", "0.5", "0", "0", "0" };
            // The page carries over to the next field, so an unlisted field lands on whatever page
            // the field before it used.
            page = line[1];
            var o = new GameObject(field.Name);
            // A dash leaves the object at the root; any other page must be one of the three
            // GameObject fields set above.
            if (page != "-") o.transform.parent = ((GameObject)typeof(MenuGUIScript).GetField(page).GetValue(menu)).transform;
            // The five numbers are x, y, scale x, scale y and alpha; Btn_Buy_NoAdds, for instance,
            // gets position (0.45, 0.3), scale (0, -0.075) and alpha 0.5.
            float[] v = line.Skip(2).Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
            o.transform.localPosition = new Vector3(v[0], v[1], 0);
            o.transform.localScale = new Vector3(v[2], v[3], 1);
            // Text fields get no panel, so their alpha column is not used.
            if (field.FieldType == typeof(GUIText)) field.SetValue(menu, o.AddComponent<GUIText>());
            else field.SetValue(menu, Panel(o, v[4]));
        }
        menu.MenuPlane = Drawn(new GameObject("MenuPlane"));
        menu.MenuPlane.renderer.material.color = new Color(1, 1, 1, 0.5f);
        // Each name must match a GameObject field of MenuGUIScript; each sound gets its own object
        // and audio source.
        foreach (var sound in new[] { "Sound_Menu", "Sound_InGame", "Sound_Button", "Sound_BlockRelease", "Sound_LevelCompleted" })
        {
            var o = new GameObject(sound);
            o.AddComponent<AudioSource>();
            typeof(MenuGUIScript).GetField(sound).SetValue(menu, o);
        }
        // The menu music plays from the first frame; LevelStart stops it when a level begins.
        menu.Sound_Menu.audio.Play();
        menu.Sound_OnTex = new Texture("Sound_On");
        menu.Sound_OffTex = new Texture("Sound_Off");
        // The sound icon starts on the "on" texture.
        menu.Icon_Sound_Set.texture = menu.Sound_OnTex;
        return menu;
    }

    // Levels 1 to 25 in rows of five, a lock over each from level 2 on, and Home.
    static LevelSelectionGUI LevelPage()
    {
        var levels = new GameObject("LevelSelectionGUI").AddComponent<LevelSelectionGUI>();
        levels.GUI_LevelSelection = new GameObject("GUI_LevelSelection");
        levels.LevelButtons = new GUITexture[25];
        levels.LevelLocks = new GUITexture[24];
        for (int n = 1; n <= 25; n++)
        {
            // Five columns 0.12 apart and rows 0.14 apart; level 7, for example, falls in column 1
            // and row 1, at (0.32, 0.58).
            var place = new Vector3(0.2f + 0.12f * ((n - 1) % 5), 0.72f - 0.14f * ((n - 1) / 5));
            levels.LevelButtons[n - 1] = Button("Level" + n, levels.GUI_LevelSelection, place, 80, 80);
            // The lock for level n goes in slot n-2 and shares the button's place, which is what
            // LevelSelectionGUI's lock test relies on.
            if (n > 1) levels.LevelLocks[n - 2] = Button("Lock" + n, levels.GUI_LevelSelection, place, 80, 80);
        }
        levels.Btn_Home_LevelSel = Button("Btn_Home_LevelSel", levels.GUI_LevelSelection, new Vector3(0.05f, 0.05f), 88, 100);
        // The page stays hidden until LevelSelection3 shows it.
        levels.GUI_LevelSelection.SetActive(false);
        return levels;
    }

    /// <summary>
    /// Makes a page button sized in pixels, half transparent.
    /// </summary>
    static GUITexture Button(string name, GameObject page, Vector3 place, float width, float height)
    {
        var o = new GameObject(name);
        o.transform.parent = page.transform;
        o.transform.localPosition = place;
        // With zero scale the button's size comes only from the pixel inset set below.
        o.transform.localScale = new Vector3(0, 0, 1);
        var button = Panel(o, 0.5f);
        button.pixelInset = new Rect(0, 0, width, height);
        return button;
    }

    /// <summary>
    /// Adds a grey GUITexture; only alpha differs between callers.
    /// </summary>
    static GUITexture Panel(GameObject o, float alpha)
    {
        var panel = o.AddComponent<GUITexture>();
        panel.color = new Color(0.5f, 0.5f, 0.5f, alpha);
        return panel;
    }

    /// <summary>
    /// Each call makes its own material, apart from the shared blank one.
    /// </summary>
    static GameObject Drawn(GameObject o)
    {
        o.AddComponent<Renderer>().material = new Material("Blank");
        return o;
    }

    /// <summary>
    /// Template objects that the game copies; each is given a position and a renderer.
    /// </summary>
    static GameObject Prefab(string name, Vector3 position)
    {
        var o = Host.Hold(new GameObject(name));
        o.transform.position = position;
        Drawn(o);
        return o;
    }

    // The cell prefab sits where the builder's offsets put the board's centre on BoardCentre.
    static GameObject Board<T>(int n, string cell) where T : MonoBehaviour, new()
    {
        // The creators add i*1.01 and j*1.01 to the copied cell's position for columns 0 to n-1
        // and rows 1 to n; for n = 5 the prefab sits at (-5.02, -3.03), cells reach x -5.02 to
        // -0.98 and y -2.02 to 2.02, centred on (-3, 0).
        Resources.Register(cell, Prefab(cell, BoardCentre - new Vector3((n - 1) * 1.01f / 2, (n + 1) * 1.01f / 2)));
        var board = Host.Hold(new GameObject("Board" + n));
        board.AddComponent<T>();
        return board;
    }

    static GameObject[] Pieces<T>(int band, string slots, string cubes, GameObject block) where T : MonoBehaviour, new()
    {
        // Makes one piece per character of the cube string, named Piece band_k and tagged Cube
        // like the board cells.
        var pieces = new GameObject[cubes.Length];
        for (int k = 1; k <= cubes.Length; k++)
        {
            var piece = Prefab("Piece" + band + "_" + k, StartPlaces[slots[k - 1] - '0']);
            piece.tag = "Cube";
            var box = piece.AddComponent<BoxCollider>();
            // Slightly under a cell so a piece's box overlaps only the cell it sits on.
            box.size = new Vector3(0.9f, 0.9f, 1);
            box.isTrigger = true;
            var checker = piece.AddComponent<T>();
            // The checker type must declare Shape1 up to ShapeN for N pieces, or GetField returns
            // null and this throws.
            typeof(T).GetField("Shape" + k).SetValue(checker, true);
            typeof(T).GetField("CubeCount").SetValue(checker, cubes[k - 1] - '0');
            // The first cube is the piece itself and the rest are the shared block; band 3 piece
            // 2, with cube digit 2 and slot digit 1, gets [piece, block] and starts at (7, 3.5).
            typeof(T).GetField("Cubes").SetValue(checker, Enumerable.Range(0, cubes[k - 1] - '0').Select(i => i == 0 ? piece : block).ToArray());
            // Every Material field of the checker gets the shared blank material.
            foreach (var material in typeof(T).GetFields().Where(f => f.FieldType == typeof(Material))) material.SetValue(checker, blank);
            piece.AddComponent<MyDrag>();
            piece.AddComponent<Trigger>();
            piece.AddComponent<ShapeTrigger>();
            pieces[k - 1] = piece;
        }
        return pieces;
    }

    // Half the width of an n x n board with a margin: a piece on a cell lies inside, one that hangs
    // half a cell over the edge reaches the border around it. Triggers lie behind the pieces.
    static float Half(int n) { return (n - 1) * 1.01f / 2 + 0.6f; }

    /// <summary>
    /// A trigger box covering the board out to the margin, behind the pieces; for n = 3 Half is
    /// 1.01 + 0.6 = 1.61, so the box is 3.22 square.
    /// </summary>
    static GameObject Completion<T>(int n) where T : MonoBehaviour, new()
    {
        var trigger = Host.Hold(new GameObject("LevelComplete" + n));
        // The pieces sit at z 0, so z 0.7 puts the trigger behind them as seen from the camera at
        // z -10.
        trigger.transform.position = BoardCentre + new Vector3(0, 0, 0.7f);
        var box = trigger.AddComponent<BoxCollider>();
        box.size = new Vector3(2 * Half(n), 2 * Half(n), 1);
        box.isTrigger = true;
        trigger.AddComponent<T>();
        return trigger;
    }

    static GameObject Border(int n)
    {
        var border = new GameObject("Border" + n);
        border.transform.position = BoardCentre + new Vector3(0, 0, 0.7f);
        // Each side is 2 thick and centred at h+1, so its inner edge lies exactly on the
        // completion box edge; across = 2h + 4 lets the sides overlap at the corners, 7.22 for n =
        // 3.
        float h = Half(n), across = 2 * h + 4;
        foreach (var (x, y, w, t) in new[] { (-h - 1, 0f, 2f, across), (h + 1, 0f, 2f, across), (0f, h + 1, across, 2f), (0f, -h - 1, across, 2f) })
        {
            // The OuterTrigger tag marks these boxes as the border, apart from the Cube-tagged
            // pieces and cells.
            var side = new GameObject("BorderSide") { tag = "OuterTrigger" };
            side.transform.parent = border.transform;
            side.transform.localPosition = new Vector3(x, y, 0);
            var box = side.AddComponent<BoxCollider>();
            box.size = new Vector3(w, t, 1);
            box.isTrigger = true;
        }
        return Host.Hold(border);
    }

    static GameObject Effect(string name)
    {
        var effect = new GameObject(name);
        // The effect starts inactive, with a duration of 1.5 seconds.
        effect.SetActive(false);
        effect.AddComponent<ParticleSystem>().duration = 1.5f;
        effect.AddComponent<CFX_AutoDestructShuriken>().OnlyDeactivate = true;
        return effect;
    }
}
