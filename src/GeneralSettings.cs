using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The saved game and the game's fixed settings. Saved values are read from PlayerPrefs at first use, under the
/// field's name, with the index appended for arrays (points0, points1, ...).
/// </summary>
public static class GeneralSettings
{
    // World one, indexed by level: LEVEL_1 to LEVEL_5_TA in Enums.WorldLevels.
    public static int[] points = ReadInts("points", 9);
    public static int[] starsWonInLevel = ReadInts("starsWonInLevel", 9);
    public static float[] fillAmountForStarsByLevel = ReadFloats("fillAmountForStarsByLevel", 9);

    // Indexed by Enums.Worlds.
    public static int[] starsInWorld = ReadInts("starsInWorld", 3);

    public static int numberOfUnlockedLevelInWorldOne = PlayerPrefs.GetInt("numberOfUnlockedLevelInWorldOne", 1);
    public static int rateUsOneShown = PlayerPrefs.GetInt("rateUsOneShown");
    public static int remindMeLater = PlayerPrefs.GetInt("remindMeLater");

    // Points each star of a world-one level needs, rising from the first star to the fifth.
    public static int[] pointsForFirstStarInLevel = { 2500, 2500, 2500, 2500, 2500, 2500, 2500, 2500, 2500 };
    public static int[] pointsForSecondStarInLevel = { 5000, 5000, 5000, 5000, 5000, 5000, 5000, 5000, 5000 };
    public static int[] pointsForThirdStarInLevel = { 10000, 10000, 10000, 10000, 10000, 10000, 10000, 10000, 10000 };
    public static int[] pointsForFourthStarInLevel = { 15000, 15000, 15000, 15000, 15000, 15000, 15000, 15000, 15000 };
    public static int[] pointsForFifthStarInLevel = { 20000, 20000, 20000, 20000, 20000, 20000, 20000, 20000, 20000 };

    public static bool bannerShown;
    public static int currentWorld;
    public static int currentLevel;
    public static List<string> keysToRepeat = new List<string>();

    // World two, indexed by level: LEVEL_6 to LEVEL_10_TA in Enums.WorldLevels; every level starts at game 1.
    public static int world2CurrentLevel;
    public static int[] world2GameNumberInLevel = { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };

    private static int[] ReadInts(string key, int count)
    {
        int[] values = new int[count];
        for (int i = 0; i < count; i++)
        {
            values[i] = PlayerPrefs.GetInt(key + i);
        }
        return values;
    }

    private static float[] ReadFloats(string key, int count)
    {
        float[] values = new float[count];
        for (int i = 0; i < count; i++)
        {
            values[i] = PlayerPrefs.GetFloat(key + i);
        }
        return values;
    }
}
