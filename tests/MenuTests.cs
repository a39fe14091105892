/*
 * Drives the main menu and its pages with taps by button name, using Host.Run to wait until each
 * page has slid in and its buttons answer. Tests that leave a page tap its Home button and then a
 * menu button, to show the menu responds again. Store tests mark the product owned through
 * GoogleIAB.Own. Service calls are read from gameConfigs.Asked and PlayGameServices.Sent.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The menu and its pages: settings, store, achievements, leaderboard, more games, level selection.
public class MenuTests : Play
{
    [Fact]
    public void StartSizesTheMenuToTheScreenPlaysTheTitleAndWritesFirstRunSettings()
    {
        Screen.width = 640;
        Screen.height = 400;
        // The screen is set to 640 by 400 before the menu is built. A settings tap at 5.4 seconds
        // is still ignored, and one at 6 seconds opens the page.
        Scene.Build();
        Host.Run(5.4f);
        Tap("Icon_Settings");
        Assert.False(Menu.GUI_Settings.activeSelf);

        Host.Run(0.6f);
        // The background takes the full 640 pixel width, and the play button is 74 pixels wide.
        Assert.Equal(640, Menu.Menu_BG.pixelInset.width);
        Assert.Equal(74, Menu.Btn_Play_3.pixelInset.width);
        Assert.Equal(new Vector3(0.25f, 0.6f, 0), Menu.Title_P.transform.localPosition);
        Assert.All(new[] { Menu.Icon_LB, Menu.Icon_Ach, Menu.Icon_Settings, Menu.Icon_Store, Menu.Icon_MG, Menu.Btn_Play_3 }, b => Assert.Equal(0.5f, b.color.a, 3));
        // A first run writes NoAds as "false" and LevelsUnlocked as 0, and asks for the menu
        // actions.
        Assert.Equal("false", PlayerPrefs.GetString(NoAds));
        Assert.True(PlayerPrefs.HasKey(gameEnum.LevelsUnlocked));
        Assert.Equal(0, PlayerPrefs.GetInt(gameEnum.LevelsUnlocked));
        Assert.Contains("runActions MENU 1", gameConfigs.Asked);
        Tap("Icon_Settings");
        Assert.True(Menu.GUI_Settings.activeSelf);
    }

    [Fact]
    public void SettingsSoundButtonMutesAndUnmutesAndHomeGoesBackToTheMenu()
    {
        StartGame();
        Tap("Icon_Settings");
        Host.Run(3);
        Tap("Icon_Sound_Set");
        // The sound button switches the listener volume between 0 and 1 and swaps its texture to
        // match.
        Assert.Equal(0, AudioListener.volume);
        Assert.Same(Menu.Sound_OffTex, Menu.Icon_Sound_Set.texture);
        Tap("Icon_Sound_Set");
        Assert.Equal(1, AudioListener.volume);
        Assert.Same(Menu.Sound_OnTex, Menu.Icon_Sound_Set.texture);

        Tap("Icon_Home_Set");
        Host.Run(2.5f);
        Assert.Equal(0, Menu.Icon_Home_Set.color.a);
        Assert.Equal(0.5f, Menu.Icon_Settings.color.a, 3);
        Tap("Icon_Store");
        Assert.True(Menu.GUI_Store.activeSelf);
    }

    // The store, once its buttons answer.
    static void OpenStore()
    {
        StartGame();
        Tap("Icon_Store");
        Host.Run(2);
    }

    [Fact]
    public void StoreRestoresANoAdsPurchaseFoundInTheInventory()
    {
        OpenStore();
        Assert.True(Menu.Btn_Buy_NoAdds.gameObject.activeSelf);
        // The product is owned before the store is reopened. On reopening, the store finds it in
        // the inventory, saves NoAds as "true" and hides the buy button.
        GoogleIAB.Own(GoogleIAB.Products.Single());
        Tap("Icon_Home_Store");
        Host.Run(2.5f);

        Tap("Icon_Store");
        Assert.Equal("true", PlayerPrefs.GetString(NoAds));
        Assert.False(Menu.Btn_Buy_NoAdds.gameObject.activeSelf);
    }

    [Fact]
    public void BuyNoAdsIsUnpaidSoNothingIsUnlockedAndHomeGoesBackToTheMenu()
    {
        OpenStore();
        Tap("Btn_Buy_NoAdds");
        // An unpaid buy leaves the three products, NoAds "false" and the button unchanged.
        Assert.Equal(3, GoogleIAB.Products.Count);
        Assert.Equal("false", PlayerPrefs.GetString(NoAds));
        Assert.True(Menu.Btn_Buy_NoAdds.gameObject.activeSelf);

        Tap("Icon_Home_Store");
        Host.Run(3);
        // After Home, the buy button has no screen height left and the store icon is back at half
        // alpha.
        Assert.True(Menu.Btn_Buy_NoAdds.GetScreenRect().height <= 0);
        Assert.Equal(0.5f, Menu.Icon_Store.color.a, 3);
        Tap("Btn_Play_3");
        Assert.True(Levels.GUI_LevelSelection.activeSelf);
    }

    [Fact]
    public void BuyNoAdsThatBillingFindsPaidHidesTheButton()
    {
        OpenStore();
        GoogleIAB.Own(GoogleIAB.Products.Single());
        Tap("Btn_Buy_NoAdds");
        Assert.Equal("true", PlayerPrefs.GetString(NoAds));
        Assert.False(Menu.Btn_Buy_NoAdds.gameObject.activeSelf);
    }

    [Fact]
    public void AchievementsAndLeaderboardSignInFirstThenShow()
    {
        StartGame();
        Tap("Icon_Ach");
        // The first achievements tap signs in but shows nothing. Skip(1) passes over the init call
        // sent at start.
        Assert.True(PlayGameServices.isSignedIn());
        Assert.True(GSConfig.isSignG);
        Assert.DoesNotContain("showAchievements", PlayGameServices.Sent);
        Tap("Icon_Ach");
        Tap("Icon_LB");
        Assert.Equal(new[] { "authenticate", "showAchievements", "showLeaderboard YOUR_LEADERBOARD_ID_1 AllTime" }, PlayGameServices.Sent.Skip(1));
    }

    [Fact]
    public void SignInAtStartInitialisesPlayGamesAndRecordsASuccessfulSignIn()
    {
        StartGame();
        // Start sends only init. The signed-in flag is set only by authenticate.
        Assert.Equal("init YOUR_APP_ID", PlayGameServices.Sent.Single());
        Assert.False(GSConfig.isSignG);
        PlayGameServices.authenticate();
        Assert.True(GSConfig.isSignG);
    }

    [Fact]
    public void MoreGamesButtonsOfTheMenuSettingsAndStoreReachTheService()
    {
        StartGame();
        Tap("Icon_MG");
        Tap("Icon_Settings");
        Host.Run(3);
        Tap("Icon_Mg_Set");
        Tap("Icon_Home_Set");
        Host.Run(2.5f);
        Tap("Icon_Store");
        Host.Run(2);
        Tap("Icon_Mg_Store");
        Assert.Equal(3, gameConfigs.Asked.Count(a => a == "moreGames"));
    }

    [Fact]
    public void LevelPageOpensLevelsUpToTheSavedOneAndTheNextAndHomeGoesBack()
    {
        StartGame(levelsUnlocked: 2);
        Tap("Btn_Play_3");
        Assert.True(Levels.GUI_LevelSelection.activeSelf);
        // With 2 levels unlocked, the first two locks are hidden and all the rest are shown.
        // Tapping Level4 selects nothing and leaves the page open.
        Assert.False(Levels.LevelLocks[0].gameObject.activeSelf);
        Assert.False(Levels.LevelLocks[1].gameObject.activeSelf);
        Assert.True(Levels.LevelLocks.Skip(2).All(l => l.gameObject.activeSelf));

        Tap("Level4");
        Assert.Equal(0, Levels.SelectedlevelCount);
        Assert.True(Levels.GUI_LevelSelection.activeSelf);

        Tap("Btn_Home_LevelSel");
        Assert.False(Levels.GUI_LevelSelection.activeSelf);
        Host.Run(2.5f);
        Assert.Equal(0.5f, Menu.Btn_Play_3.color.a, 3);
        Tap("Icon_Settings");
        Assert.True(Menu.GUI_Settings.activeSelf);
    }
}
