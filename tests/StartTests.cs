/*
 * Runs Program.Main against a prepared save folder and captures everything it prints to the
 * console. It checks that one run shows the menu slots, the promoted game, its store link and the
 * banner layout. It then plays Level1 from its first word to its last, returns to the menu and
 * saves the unlock of level two.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
    [Fact]
    public void TheExampleRunsFromTheSavedGameToALevelAndBackToTheMenu()
    {
        Save(("starsWonInLevel0", 3), ("points1", 1200));
        // EngineHost is reset so Main starts from a fresh engine state rather than one left by
        // test setup.
        EngineHost.Reset();
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(output);
        int exitCode;
        try
        {
            exitCode = Program.Main(new[] { saveFolder });
        }
        finally
        {
            // The console is restored in finally so a throwing Main cannot leave later tests
            // writing into this buffer.
            Console.SetOut(console);
        }

        Assert.Equal(0, exitCode);
        string printed = output.ToString();
        Assert.Contains("Level slot 1: unlocked | stars 0/5 | Points to next star: 1,300", printed);
        Assert.Contains("Level slot 2: locked", printed);
        Assert.Contains("Promoted game: Mystery Manor Online", printed);
        Assert.Contains("opened: market://details?id=com.example.mysterymanor", printed);
        Assert.Contains("exit buttons at (50.0, -200.0)", printed);
        // Wheel must be printed right after the scene line, so it is Level1's first word.
        Assert.Contains("Scene: Level1" + Environment.NewLine + "Find: Wheel", printed);
        Assert.EndsWith("Find: Shackles" + Environment.NewLine + "Level over. Scene: Menu" + Environment.NewLine, printed);
        Assert.Equal(1, SavedInt("levelTwoUnlocked"));
        // Winning Level1 during the run saves the level-two unlock and raises the unlocked count
        // to 2.
        Assert.Equal(2, SavedInt("numberOfUnlockedLevelInWorldOne"));
    }
}
