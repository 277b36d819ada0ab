using UnityEngine;

/// <summary>
/// Flags shared across scenes. The unlock and prompt flags are read back at first use from the keys that
/// GameControllerMainMenu saves.
/// </summary>
public static class Variables
{
    // Indexed by world-one level; the first level is always unlocked.
    public static int[] isLevelUnlocked =
    {
        1,
        PlayerPrefs.GetInt("levelTwoUnlocked"),
        PlayerPrefs.GetInt("levelTwoTAUnlocked"),
        PlayerPrefs.GetInt("levelThreeUnlocked"),
        PlayerPrefs.GetInt("levelThreeTAUnlocked"),
        PlayerPrefs.GetInt("levelFourUnlocked"),
        PlayerPrefs.GetInt("levelFourTAUnlocked"),
        PlayerPrefs.GetInt("levelFiveUnlocked"),
        PlayerPrefs.GetInt("levelFiveTAUnlocked")
    };

    public static int isCharacterMenuShown1x = PlayerPrefs.GetInt("isCharacterMenuShown1x");
    public static int isCharacterMenuShown2x = PlayerPrefs.GetInt("isCharacterMenuShown2x");
    public static int isCharacterMenuShown3x = PlayerPrefs.GetInt("isCharacterMenuShown3x");

    public static bool isInternetOn;
    public static bool isLevelImageLoaded;
    public static bool mainMenuOn;
    public static bool settingsOn;
}
