/*
 * Plays whole levels through the Play helpers: StartGame with a count of unlocked levels,
 * StartLevel, Drop, Place, Solve and Tap by button name. Time moves with Host.Run in seconds or
 * with Host.Step for one frame, and slide-ins, fades and teardown are checked only after enough of
 * it has passed. Results are read back from the scene, PlayerPrefs, the score and timer statics,
 * and the call lists kept by gameConfigs and PlayGameServices. Names() taken before a level is
 * compared with Names() after it ends, to check that the level leaves no objects behind.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Playing the levels: start, drag and drop, clock, completion, pause, the last level, saved progress.
public class LevelTests : Play
{
    /// <summary>
    /// Each row gives a level, its board width and its piece count. Level 1 gives a 3 by 3 board
    /// with 3 pieces, level 6 gives 4 by 4 with 5, and level 16 gives 5 by 5 with 6.
    /// </summary>
    [Theory]
    [InlineData(1, 3, 3)]
    [InlineData(6, 4, 5)]
    [InlineData(16, 5, 6)]
    public void StartingALevelBuildsItsBoardPiecesAndTriggersAndBringsInTheGameScreen(int level, int size, int pieces)
    {
        // Unlocking one fewer than the level makes it playable. The clock is preset to 50, so a
        // reading between 1 and 2 after 1.3 seconds shows the level restarted it. The asked list
        // is cleared so only this start's calls remain.
        StartGame(levelsUnlocked: level - 1);
        Timer.myScript.guiTime = 50;
        gameConfigs.Asked.Clear();
        StartLevel(level);
        Host.Run(1.3f);

        var cells = Host.Objects.Where(o => o.name.StartsWith("3Mat")).Select(o => o.transform.position).ToArray();
        // Cells are created row by row from the top. On a 3 by 3 board, index 0 is Cell(0, 2),
        // index 2 is Cell(2, 2) and index 3 wraps to Cell(0, 1).
        Assert.Equal(Enumerable.Range(0, size * size).Select(i => Cell(i % size, size - 1 - i / size)), cells);
        Assert.Equal(pieces, Pieces.Count(p => GameObject.Find(p)));
        // Only the trigger pair for this board size is checked.
        Assert.True(size == 3 ? Levels.tempColTrigger3 && Levels.tempColOuterTrigger3
            : size == 4 ? Levels.tempColTrigger4 && Levels.tempColOuterTrigger4 : Levels.tempColTrigger5 && Levels.tempColOuterTrigger5);
        Assert.InRange(Timer.myScript.guiTime, 1, 2);
        Assert.Equal(0.82f, Menu.TimePanel.transform.position.x, 3);
        Assert.Equal(-0.01f, Menu.Btn_Pause.transform.position.x, 3);
        Assert.True(Menu.Sound_InGame.audio.isPlaying);
        Assert.False(Menu.Sound_Menu.audio.isPlaying);
        Assert.Equal(new[] { "runActions INGAME 1" }, gameConfigs.Asked);
        // The in-game help is at half alpha on level 1 only; on other levels it is invisible.
        Assert.Equal(level == 1 ? 0.5f : 0, Menu.InGameHelp.color.a, 3);
    }

    [Fact]
    public void ADraggedPieceFollowsThePointerAndSnapsOntoTheBoardWithTheReleaseSound()
    {
        StartGame();
        StartLevel(1);
        Host.Run(1.3f);
        var piece = GameObject.Find(Pieces[0]);
        Input.Point(Camera.main.WorldToScreenPoint(piece.transform.position));
        Input.Press(true);
        Host.Step();
        // Pointing at (-3.9, -2.8) leaves the piece near (-3.9, 0.2), three units above the
        // pointer, and no release sound plays while the piece is held.
        Input.Point(Camera.main.WorldToScreenPoint(new Vector3(-3.9f, -2.8f, 0)));
        Host.Step();
        Near(new Vector3(-3.9f, 0.2f, 0), piece.transform.position);
        Host.Run(0.1f);
        Assert.False(Menu.Sound_BlockRelease.audio.isPlaying);

        // Letting go snaps the piece to Cell(0, 1) and starts the release sound. A second later,
        // the level 1 help has faded to zero.
        Input.Press(false);
        Host.Step();
        Assert.Equal(Cell(0, 1), piece.transform.position);
        Assert.True(Menu.Sound_BlockRelease.audio.isPlaying);
        Host.Run(1);
        Assert.Equal(0, Menu.InGameHelp.color.a, 3);
    }

    // Per band, the first piece dropped near where it fits, on a cell where one of its cubes is
    // off the board, and over the border; then over the second piece.
    [Theory]
    [InlineData(1, 0.5f, -0.5f, 2, 1, -0.5f, 0)]
    [InlineData(6, 0.5f, -0.5f, 3, 3, -0.5f, 0)]
    [InlineData(16, 0.5f, 0.3f, 3, 0, 0, -0.5f)]
    public void ADropSnapsOnlyWithEveryCubeNearACellAndNoBorderOrPieceUnderIt(int level, float nearX, float nearY, int offX, int offY, float borderX, float borderY)
    {
        // Each column holds, per band, one of three drops: an offset from the fitting spot that
        // still snaps, a cell where a cube would be off the board, or an offset that puts a cube
        // over the border. A refused drop returns the piece to where the level first put it.
        StartGame(levelsUnlocked: level - 1);
        StartLevel(level);
        string piece = Pieces[0], other = Pieces[1];
        Vector3 start = Position(piece), otherStart = Position(other);

        Drop(piece, Fit(0) + new Vector3(nearX, nearY));
        Assert.Equal(Fit(0), Position(piece));
        Drop(piece, Cell(offX, offY));
        Assert.Equal(start, Position(piece));
        Drop(piece, Fit(0) + new Vector3(borderX, borderY));
        Assert.Equal(start, Position(piece));

        // With the second piece on its fit, dropping the first piece 0.3 to the left of that spot
        // overlaps it and is refused. The second piece dropped at (0, 3) goes back to its own
        // start.
        Place(1);
        Assert.Equal(Fit(1), Position(other));
        Drop(piece, Fit(1) - new Vector3(0.3f, 0));
        Assert.Equal(start, Position(piece));
        Drop(other, new Vector3(0, 3));
        Assert.Equal(otherStart, Position(other));
    }

    [Fact]
    public void ThePieceOfShape14GoesBackToItsOwnStart()
    {
        StartGame(levelsUnlocked: 13);
        StartLevel(14);
        Drop(Pieces[1], new Vector3(0, 3));
        // In level 14 the second piece returns to its own entry in ShapesPositions, not to the
        // first piece's position.
        Assert.Equal(LevelCalling4.myScript.ShapesPositions[1], Position(Pieces[1]));
        Assert.NotEqual(Position(Pieces[0]), Position(Pieces[1]));
    }

    [Fact]
    public void TheClockCountsGameTimeWhileTheLevelIsInPlayAsMinutesAndSeconds()
    {
        StartGame();
        StartLevel(1);
        Host.Run(64.8f);
        Assert.Equal("01:05", Menu.TimeOnGamePlay.text);

        // Ten seconds of dragging a piece to and fro
        Vector2 piece = Camera.main.WorldToScreenPoint(Position(Pieces[0]));
        Input.Press(true);
        // The pointer alternates between two neighbouring pixels, so each frame's position differs
        // from the last and counts as a move while the button is held.
        for (int frame = 0; frame < 500; frame++)
        {
            Input.Point(piece + new Vector2(frame % 2, 0));
            Host.Step();
        }
        Input.Press(false);
        Host.Step();
        // The drag adds its ten seconds to the clock. The ten seconds on the pause page that
        // follow add none.
        Assert.Equal("01:15", Menu.TimeOnGamePlay.text);
        Tap("Btn_Pause");
        Host.Run(10);
        Assert.Equal("01:15", Menu.TimeOnGamePlay.text);
    }

    [Fact]
    public void CompletingALevelScoresSavesUnlocksShowsItsPageAndTakesTheLevelDown()
    {
        StartGame();
        var before = Names();
        CompleteLevel1();
        int seconds = Timer.roundedRestSeconds;
        // The score is 1000 over half the seconds taken, so a 10 second finish would give 1000 / 5
        // = 200. At the same moment the total is saved, LevelsUnlocked becomes 1, the first lock
        // is hidden and the completion particles show.
        Assert.Equal(1000 / (seconds / 2f), ScoreScript.Score);
        Assert.Equal(ScoreScript.Score, PlayerPrefs.GetFloat("TotalScore"));
        Assert.Equal(1, PlayerPrefs.GetInt(gameEnum.LevelsUnlocked));
        Assert.False(Levels.LevelLocks[0].gameObject.activeSelf);
        Assert.True(ParticleScript.myScript.Particle_LevelComplete.activeSelf);

        // After 1.2 seconds the level's objects are gone, the score has gone to the leaderboard as
        // a whole number, and the level-complete actions were the last asked for.
        Host.Run(1.2f);
        Assert.Equal(before, Names());
        Assert.Contains("submitScore YOUR_LEADERBOARD_ID_1 " + (long)ScoreScript.Score, PlayGameServices.Sent);
        Assert.Equal("runActions LEVELCOMPLETE 1", gameConfigs.Asked.Last());

        // Two seconds later the particles are off and the page is in. It shows the time as 00:ss
        // and the same score as both the level score and the total.
        Host.Run(2);
        Assert.False(ParticleScript.myScript.Particle_LevelComplete.activeSelf);
        Assert.Equal(0.72f, Menu.Title_LevelC.transform.localPosition.y, 3);
        Assert.True(Menu.Lable_TotalScore.GetScreenRect().height > 0);
        Assert.Equal(string.Format("00:{0:00}", seconds), Menu.TimeToDisplay.text);
        Assert.Equal(ScoreScript.Score.ToString(), Menu.LevelScore.text);
        Assert.Equal(ScoreScript.Score.ToString(), Menu.TotalScore.text);
    }

    [Theory]
    [InlineData(1)]
    [InlineData(6)]
    [InlineData(16)]
    public void ALevelIsCompleteOnlyWithEveryPieceOnTheBoardAndIsThenTakenDown(int level)
    {
        StartGame(levelsUnlocked: level - 1);
        var before = Names();
        StartLevel(level);
        Host.Run(3);
        // A placed piece dropped off the board goes back, and Solve places every other piece.
        // Dropping the left-out piece on another piece's fit is then refused, so dragging stays on
        // and nothing unlocks.
        Place(0);
        Drop(Pieces[0], new Vector3(0, 3));
        Solve(leaveOut: 0);
        Drop(Pieces[0], Fit(1));
        Assert.True(MyDrag.Is_Moving);
        Assert.Equal(level - 1, PlayerPrefs.GetInt(gameEnum.LevelsUnlocked));

        // Only when that last piece is placed on its own fit does dragging stop and LevelsUnlocked
        // reach the level's number.
        Place(0);
        Assert.False(MyDrag.Is_Moving);
        Assert.Equal(level, PlayerPrefs.GetInt(gameEnum.LevelsUnlocked));
        Host.Run(1.2f);
        Assert.Equal(before, Names());
    }

    [Theory]
    [InlineData(3, 1, 2000)]
    [InlineData(10, 25, 400)]
    [InlineData(20, 5, 4000)]
    public void ALevelScoresItsBandsBaseOverHalfTheClockAndAddsItToTheTotal(int level, int seconds, float points)
    {
        // The total starts at 50 to show the score is added to it. The base behind each row works
        // back as: level 3, 1000 / (1 / 2) = 2000; level 10, 5000 / 12.5 = 400; level 20, 10000 /
        // 2.5 = 4000.
        PlayerPrefs.SetFloat("TotalScore", 50);
        StartGame();
        Levels.SelectedlevelCount = level;
        Timer.roundedRestSeconds = seconds;
        ScoreScript.myScript.ScoringDetails();
        Assert.Equal(points, ScoreScript.Score);
        Assert.Equal(50 + points, PlayerPrefs.GetFloat("TotalScore"));
    }

    [Fact]
    public void ReplayingAnEarlierLevelKeepsTheLevelsUnlocked()
    {
        // Five levels are already unlocked, so finishing level 1 must not lower the count to 1.
        StartGame(levelsUnlocked: 5);
        CompleteLevel1();
        Assert.Equal(5, PlayerPrefs.GetInt(gameEnum.LevelsUnlocked));
    }

    [Theory]
    [InlineData(4, 0)]
    [InlineData(5, 1)]
    [InlineData(10, 2)]
    [InlineData(15, 3)]
    [InlineData(20, 4)]
    [InlineData(25, 5)]
    public void AnAchievementUnlocksForEveryFiveLevels(int levelsUnlocked, int achievements)
    {
        // One achievement is sent per five unlocked levels, with IDs counting up from 1. Four
        // unlocked levels send none; 25 send IDs 1 to 5.
        PlayerPrefs.SetInt(gameEnum.LevelsUnlocked, levelsUnlocked);
        GSConfig.checkAchievments();
        Assert.Equal(Enumerable.Range(1, achievements).Select(i => "unlockAchievement YOUR_ACHIEVEMENT_ID_" + i), PlayGameServices.Sent);
    }

    [Fact]
    public void NextOnTheLevelCompletePageStartsTheFollowingLevel()
    {
        StartGame();
        CompleteLevel1();
        Host.Run(3.2f);
        Tap("Btn_Next_LvlC");
        Host.Run(0.1f);
        Assert.Equal(2, Levels.SelectedlevelCount);
        // Level 2's pieces are the Piece3_4 to Piece3_6 clones. All of them are in the scene, and
        // dragging is on.
        Assert.Equal(new[] { "Piece3_4(Clone)", "Piece3_5(Clone)", "Piece3_6(Clone)" }, Pieces);
        Assert.All(Pieces, p => Assert.True(GameObject.Find(p)));
        Assert.True(MyDrag.Is_Moving);
    }

    [Fact]
    public void HomeOnTheLevelCompletePageGoesBackToTheMenu()
    {
        StartGame();
        CompleteLevel1();
        Host.Run(3.2f);
        Tap("Btn_Hm_LvlC");
        Host.Run(2.5f);
        Assert.Equal(0.5f, Menu.Btn_Play_3.color.a, 3);
        Assert.Equal(new Vector3(0.25f, 0.6f, 0), Menu.Title_P.transform.localPosition);
        Tap("Btn_Play_3");
        Assert.True(Levels.GUI_LevelSelection.activeSelf);
    }

    [Fact]
    public void AchievementsAndLeaderboardOnTheLevelCompletePageSignInFirstThenShow()
    {
        StartGame();
        CompleteLevel1();
        Host.Run(3.2f);
        // Calls sent at start are cleared. The first achievements tap only signs in, the second
        // shows them, and the leaderboard then shows at once.
        PlayGameServices.Sent.Clear();
        Tap("Btn_Ach_LvlC");
        Tap("Btn_Ach_LvlC");
        Tap("Btn_Lb_LvlC");
        Assert.Equal(new[] { "authenticate", "showAchievements", "showLeaderboard YOUR_LEADERBOARD_ID_1 AllTime" }, PlayGameServices.Sent);
    }

    [Fact]
    public void MoreGamesOnPauseAndLevelCompleteAndShareReachTheService()
    {
        StartGame();
        StartLevel(1);
        Tap("Btn_Pause");
        Host.Run(1.6f);
        Tap("Btn_MG_Pause");
        Tap("Btn_Cnt_Pause");
        Host.Run(1);
        Solve();
        Host.Run(3.2f);
        Tap("Btn_Mg_LvlC");
        Tap("Btn_Fb_LvlC");
        // Apart from runActions, the calls are the two more-games taps and the share tap, in that
        // order.
        Assert.Equal(new[] { "moreGames", "moreGames", "shareNew" }, gameConfigs.Asked.Where(a => !a.StartsWith("runActions")));
    }

    [Fact]
    public void PauseShowsItsPageContinueResumesAndHomeTakesTheLevelDown()
    {
        StartGame();
        var before = Names();
        StartLevel(1);
        Tap("Btn_Pause");
        // Pausing stops dragging at once. The page is ready 1.6 seconds later, when its board is
        // at half alpha and Continue has a screen area.
        Assert.False(MyDrag.Is_Moving);
        Host.Run(1.6f);
        Assert.Equal(0.5f, Menu.PauseBoard.color.a, 3);
        Assert.True(Menu.Btn_Cnt_Pause.GetScreenRect().width > 0);

        Tap("Btn_Cnt_Pause");
        // 0.9 seconds after Continue, dragging is back, Continue has no area and the time panel is
        // at its in-game place.
        Host.Run(0.9f);
        Assert.True(MyDrag.Is_Moving);
        Assert.True(Menu.Btn_Cnt_Pause.GetScreenRect().width <= 0);
        Assert.Equal(0.82f, Menu.TimePanel.transform.position.x, 3);

        Tap("Btn_Pause");
        Host.Run(1.6f);
        Tap("Btn_Home_Pause");
        // Home from pause removes the level within 1.1 seconds. After 1.5 more seconds the menu
        // answers, so Play opens the level page.
        Host.Run(1.1f);
        Assert.Equal(before, Names());
        Host.Run(1.5f);
        Tap("Btn_Play_3");
        Assert.True(Levels.GUI_LevelSelection.activeSelf);
    }

    [Fact]
    public void CompletingLevel25ShowsTheGameWinPageWhoseHomeGoesBackToTheMenu()
    {
        StartGame(levelsUnlocked: 24);
        StartLevel(25);
        Host.Run(3);
        Solve();
        Host.Run(2);
        // Level 25 stops LevelsUnlocked at 25 and brings in the game-win page instead of the
        // level-complete page.
        Assert.Equal(25, PlayerPrefs.GetInt(gameEnum.LevelsUnlocked));
        Assert.Equal(0.5f, Menu.GameWinPageTex.transform.localPosition.y, 3);
        Assert.Equal(0, Menu.Btn_Home_GW.transform.localPosition.y, 3);

        Tap("Btn_Home_GW");
        Host.Run(6);
        // Six seconds after its Home tap, the game-win page is back up at 1.5 and the menu answers
        // again.
        Assert.Equal(1.5f, Menu.GameWinPageTex.transform.localPosition.y, 3);
        Assert.Equal(new Vector3(0.25f, 0.6f, 0), Menu.Title_P.transform.localPosition);
        Tap("Icon_Settings");
        Assert.True(Menu.GUI_Settings.activeSelf);
    }

    [Fact]
    public void UnlockedLevelsAndTheTotalScoreAreKeptForTheNextRun()
    {
        // Preferences are kept in a temporary file. After Host.Clear, a second UseFile reads the
        // file back, so the second StartGame sees only what was saved.
        var file = Path.GetTempFileName();
        try
        {
            PlayerPrefs.UseFile(file);
            StartGame();
            CompleteLevel1();
            float total = ScoreScript.TotalScore;

            Host.Clear();
            PlayerPrefs.UseFile(file);
            StartGame();
            Assert.Equal(total, ScoreScript.TotalScore);
            Tap("Btn_Play_3");
            // After level 1 the first lock is hidden and the second is still shown, and Level2 can
            // still be chosen.
            Assert.False(Levels.LevelLocks[0].gameObject.activeSelf);
            Assert.True(Levels.LevelLocks[1].gameObject.activeSelf);
            Tap("Level2");
            Assert.Equal(2, Levels.SelectedlevelCount);
        }
        finally
        {
            // Naming no file stops later tests from writing to the deleted one, because Save does
            // nothing while no file is named.
            PlayerPrefs.UseFile(null);
            File.Delete(file);
        }
    }
}
