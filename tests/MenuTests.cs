/*
 * Boots the game into Menu with chosen saved values and checks what the menu does at start. It
 * unlocks a level at three stars, records and logs the unlock and shows per-slot star and points
 * text. It picks between the character prompt and the rate-us prompt. It manages the repeat list
 * when a level is loaded and adjusts Thai text.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : GameTest
{
    [Fact]
    public void BootOpensTheMenuAndKeepsItsServices()
    {
        GameControllerMainMenu menu = BootToMenu();

        Assert.Equal("Menu", UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        Assert.NotNull(menu);
        // The SoundManager instance must sit on the object tagged AssetsController, so the boot
        // keeps these services together.
        Assert.Same(SoundManager.Instance.gameObject, GameObject.FindGameObjectWithTag("AssetsController"));
        Assert.NotNull(BannerAndInterstital.Instance);
    }

    [Fact]
    public void OpeningTheMenuUnlocksTheNextLevelAtThreeStarsAndShowsEachLevel()
    {
        // Save writes these keys before the boot reads them. Three stars in level 0 is what
        // unlocks slot 1.
        Save(("starsWonInLevel0", 3), ("points0", 12000), ("points1", 1200), ("starsInWorld0", 35));

        GameControllerMainMenu menu = BootToMenu();
        // The prompts show up only after the wait, which is why 2.2 seconds are run here.
        Run(2.2f);

        Assert.Equal(1, Variables.isLevelUnlocked[1]);
        Assert.Equal(1, SavedInt("levelTwoUnlocked"));
        // Exactly one event is logged for the unlock. Its World and Level values are 1-based, so
        // slot 1 of world 0 reports World "1", Level "2".
        var unlocked = Assert.Single(Flurry.loggedEvents).Value;
        Assert.Equal(("1", "2"), (unlocked["World"], unlocked["Level"]));
        Assert.False(menu.locks[0].activeSelf);
        Assert.True(menu.playButtons[0].activeSelf);
        Assert.Equal("3/5", menu.numberOfStars[0].text);
        Assert.True(menu.mainMenuLevelOneBigStars[0].transform.GetChild(2).gameObject.activeSelf);
        Assert.False(menu.mainMenuLevelOneBigStars[0].transform.GetChild(3).gameObject.activeSelf);
        // Slot 1 has 1,200 points and needs 1,300 more, so its next star sits at 2,500.
        Assert.Equal("Points to next star: 1,300", menu.pointsToNextStarText[1].text);
        Assert.Equal("Locked", menu.unlockNextLevelText[2].text);
        GameObject characterMenu = menu.gameControllerMenu.menus.characterMenu;
        Assert.True(characterMenu.activeSelf);
        Assert.Equal(Enums.CharacterMenuPhases.SHOW_3, characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases);
    }

    [Theory]
    [InlineData(0, "Stars needed to unlock: 3")]
    [InlineData(1, "Stars needed to unlock: 2")]
    [InlineData(2, "Stars needed to unlock: 1")]
    public void TheNextLevelsTextCountsTheStarsStillNeeded(int stars, string text)
    {
        Save(("starsWonInLevel0", stars));

        GameControllerMainMenu menu = BootToMenu();
        // The text shows 3 minus the stars won, for example 1 star gives "Stars needed to unlock:
        // 2". Levels further on just say "Locked".
        Assert.Equal(text, menu.unlockNextLevelText[0].text);
        Assert.Equal("Locked", menu.unlockNextLevelText[1].text);

        // Clearing the text and calling SetUnlockNextLevelText again must rebuild the same string,
        // so the text can be refreshed at any time.
        menu.unlockNextLevelText[0].text = "";
        menu.SetUnlockNextLevelText();
        Assert.Equal(text, menu.unlockNextLevelText[0].text);
    }

    [Fact]
    public void AllStarsWonAndAnUnlockedCountAboveNineAreShownWithinTheNineLevels()
    {
        Save(("numberOfUnlockedLevelInWorldOne", 12), ("points8", 25000));

        GameControllerMainMenu menu = BootToMenu();

        // A saved count of 12 is cut to 9 on load, the number of level slots.
        Assert.Equal(9, GeneralSettings.numberOfUnlockedLevelInWorldOne);
        Assert.Equal("You won all the stars!", menu.pointsToNextStarText[8].text);
        Assert.Equal("5/5", menu.numberOfStars[8].text);
    }

    [Fact]
    public void AnUnlockWithLevelSevenOpenShowsTheFirstCharacterPromptOnce()
    {
        // With levelFiveUnlocked set, the character prompt (SHOW_1) takes priority over rate-us
        // even though remindMeLater is set.
        Save(("starsWonInLevel0", 3), ("levelFiveUnlocked", 1), ("remindMeLater", 1));

        GameControllerMainMenu menu = BootToMenu();
        Run(2.2f);

        Assert.Equal(Enums.CharacterMenuPhases.SHOW_1, menu.gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases);
        Assert.True(menu.gameControllerMenu.menus.characterMenu.activeSelf);
        // The saved flag is what keeps this prompt to a single showing.
        Assert.Equal(1, SavedInt("isCharacterMenuShown1x"));
        Assert.False(menu.gameControllerMenu.menus.rateUsMenu.activeSelf);
    }

    [Fact]
    public void AnUnlockAfterRemindMeLaterShowsTheRateUsPromptOnce()
    {
        Save(("starsWonInLevel0", 3), ("remindMeLater", 1));

        GameControllerMainMenu menu = BootToMenu();
        Run(2.2f);

        Assert.True(menu.gameControllerMenu.menus.rateUsMenu.activeSelf);
        Assert.False(menu.gameControllerMenu.menus.characterMenu.activeSelf);
        // The rateUsOneShown flag is saved so the rate-us prompt is not shown again.
        Assert.Equal(1, SavedInt("rateUsOneShown"));
    }

    [Fact]
    public void LoadLevelKeepsTheRepeatListOnlyForTheSameLevel()
    {
        GameControllerMainMenu menu = BootToMenu();
        GeneralSettings.keysToRepeat.Add("Wheel");

        // Loading the level that is already current (0) keeps the repeat list. Loading a different
        // one clears it and plays the click sound.
        menu.LoadLevel(0);
        Assert.Single(GeneralSettings.keysToRepeat);

        menu.LoadLevel(3);
        Assert.Empty(GeneralSettings.keysToRepeat);
        Assert.Equal(3, GeneralSettings.currentLevel);
        Assert.True(SoundManager.Instance.soundClick.isPlaying);
    }

    [Fact]
    public void WithThaiChosenEveryTextInTheSceneIsAdjusted()
    {
        GameControllerMainMenu menu = BootToMenu();
        Text text = menu.numberOfStars[0];
        text.text = "ป่า บ้าน ปี่ กี่";

        HelperClass.AdjustThaiLanguageForAllTextComponents();
        // With no language chosen the adjustment leaves Thai text as it is.
        Assert.Equal("ป่า บ้าน ปี่ กี่", text.text);

        LanguageManager.choosenLanguage = "_th";
        HelperClass.AdjustThaiLanguageForAllTextComponents();
        // Once "_th" is chosen, every Text component in the scene is rewritten, including this
        // one.
        Assert.Equal("ป\uF705า บ\uF70Bาน ป\uF702\uF712 กี่", text.text);
    }
}
