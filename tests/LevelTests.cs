/*
 * Drives level scenes through the engine host and checks how each game plays out. Each level game
 * shows its hidden-object words one at a time and returns to Menu. Menu slots and the Loading
 * scene pick the right scene. Unknown names are dropped without enabling colliders. A level's
 * first game downloads the next scene into saveFolder only once, and only when the menu was booted
 * first.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class LevelTests : GameTest
{
    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    [InlineData(3)]
    [InlineData(4)]
    [InlineData(5)]
    [InlineData(6)]
    [InlineData(7)]
    [InlineData(8)]
    [InlineData(9)]
    [InlineData(10)]
    public void EachLevelShowsItsWordsOneAtATimeAndEndsOnTheMenu(int level)
    {
        SceneManager.LoadScene("Level" + level);
        Run(2 * FrameSeconds);
        GameControllerBaseClass controller = Find<GameControllerBaseClass>();
        GameObject[] hiddenObjects = controller.hiddenObjectsInThisGame;

        // Tapping slot 1 while slot 0's word is still showing must fail, so only the shown word's
        // object accepts a tap.
        Assert.False(EngineHost.Tap(hiddenObjects[1]));
        // All 45 slots are walked in order: the prompt shows the slot's translated word, the tap
        // succeeds and the object is deactivated. The word is passed as the failure message so a
        // broken slot names itself.
        for (int slot = 0; slot < 45; slot++)
        {
            string word = hiddenObjects[slot].GetComponent<HiddenObject>().translatedWord;
            Assert.False(string.IsNullOrEmpty(word));
            Assert.Equal(word, controller.hiddenObjectText.text);
            Assert.True(EngineHost.Tap(hiddenObjects[slot]), word);
            Assert.False(hiddenObjects[slot].activeSelf);
        }
        // After the last tap the switch to Menu only shows up once one more frame has run.
        Run(FrameSeconds);

        Assert.Equal("Menu", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void BothSlotsOfALevelOpenItsSceneFromTheMenu()
    {
        // Menu slots 1 and 2 both open scene Level2; the second check also needs a Level2GameX in
        // that scene.
        BootToMenu().LoadLevel(1);
        Run(3 * FrameSeconds);
        Assert.Equal("Level2", SceneManager.GetActiveScene().name);

        SceneManager.LoadScene("Menu");
        Run(2 * FrameSeconds);
        Find<GameControllerMainMenu>().LoadLevel(2);
        Run(3 * FrameSeconds);
        Assert.Equal("Level2", SceneManager.GetActiveScene().name);
        Assert.NotNull(Find<Level2GameX>());
    }

    /// <summary>
    /// Each row fits Level(world*5 + slot/2 + 1); for example, world 1, slot 9 gives 5 + 4 + 1 =
    /// 10.
    /// </summary>
    [Theory]
    [InlineData(0, 0, "Level1")]
    [InlineData(0, 8, "Level5")]
    [InlineData(1, 0, "Level6")]
    [InlineData(1, 9, "Level10")]
    public void LoadingOpensTheSceneOfTheWorldsLevelSlot(int world, int slot, string scene)
    {
        GeneralSettings.currentWorld = world;
        GeneralSettings.currentLevel = slot;

        SceneManager.LoadScene("Loading");
        Run(3 * FrameSeconds);

        Assert.Equal(scene, SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void AnUnknownNameIsDroppedWithoutSwitchingAnyColliderOn()
    {
        SceneManager.LoadScene("Level1");
        Run(2 * FrameSeconds);
        GameControllerLevel1 controller = Find<GameControllerLevel1>();
        // Object 0's collider is switched off first, so the assertion below would fail if
        // EnableCollider turned on the collider of any object.
        controller.hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = false;
        controller.hiddenObjectsDictionary.Clear();
        controller.hiddenObjectsDictionary.Add("Lost Sock", "Lost Sock");
        controller.hiddenObjectsDictionary.Add("Apple", "Apple");

        controller.EnableCollider();

        Assert.All(controller.hiddenObjectsInThisGame, o => Assert.False(o.GetComponent<Collider2D>().enabled));
        // Assert.Single returns the lone remaining entry, so this also proves the unknown name was
        // removed while Apple stayed.
        Assert.Equal("Apple", Assert.Single(controller.hiddenObjectsDictionary).Key);
    }

    [Theory]
    [InlineData(5)]
    [InlineData(6)]
    [InlineData(7)]
    [InlineData(8)]
    [InlineData(9)]
    public void TheFirstGameOfALevelDownloadsTheNextScene(int level)
    {
        // The menu is booted first so its assets controller exists, because the last test shows no
        // download happens without it.
        BootToMenu();
        SceneManager.LoadScene("Level" + level);
        Run(0.3f);

        // Level N saves its successor under "scene" + (N + 1), for example Level5 to scene6.
        Assert.True(File.Exists(Path.Combine(saveFolder, "scene" + (level + 1))));
    }

    [Fact]
    public void TheNextSceneIsDownloadedOnceAndAFailedDownloadSavesNothing()
    {
        string server = Directory.CreateTempSubdirectory("content-").FullName;
        File.WriteAllText(Path.Combine(server, "scene6"), "first");
        // The trailing separator makes the file URI a folder, so scene names resolve inside the
        // temporary server directory.
        Scenes.contentServerAddress = new Uri(server + Path.DirectorySeparatorChar).AbsoluteUri;
        BootToMenu();

        SceneManager.LoadScene("Level5");
        Run(0.3f);
        // The server copy changes before Level5 is replayed. A saved "first" then proves the
        // second game did not download again.
        File.WriteAllText(Path.Combine(server, "scene6"), "second");
        SceneManager.LoadScene("Level5");
        Run(0.3f);
        Assert.Equal("first", File.ReadAllText(Path.Combine(saveFolder, "scene6")));

        SceneManager.LoadScene("Level6");
        Run(0.3f);
        // The server has no scene7, so the failed download for Level6 must leave no file behind.
        Assert.False(File.Exists(Path.Combine(saveFolder, "scene7")));
    }

    [Fact]
    public void NoDownloadAfterTheFirstGameOrWithoutAnAssetsController()
    {
        SceneManager.LoadScene("Level5");
        Run(0.3f);
        // Without BootToMenu, Level5 still runs and shows the TrashCan word. The final assertion
        // shows it downloads nothing.
        Assert.Equal(LanguageManager.TrashCan, Find<GameControllerBaseClass>().hiddenObjectText.text);

        BootToMenu();
        // Marking the current world-2 level as on its second game makes this run no longer the
        // first game.
        GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] = 2;
        SceneManager.LoadScene("Level5");
        Run(0.3f);

        Assert.DoesNotContain(Directory.GetFiles(saveFolder), f => Path.GetFileName(f).StartsWith("scene"));
    }
}
