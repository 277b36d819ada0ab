using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The Loading scene's script: opens the scene of the level chosen in the menu. World one's slots run LEVEL_1,
/// LEVEL_2, LEVEL_2_TA, ... LEVEL_5_TA; world two's run LEVEL_6, LEVEL_6_TA, ... LEVEL_10_TA. A level and its timed
/// slot share one scene.
/// </summary>
public class LoadingScene : MonoBehaviour
{
    private void Start()
    {
        int levelNumber = GeneralSettings.currentWorld == (int)Enums.Worlds.WORLD_ONE
            ? (GeneralSettings.currentLevel + 1) / 2 + 1
            : GeneralSettings.currentLevel / 2 + 6;
        SceneManager.LoadScene("Level" + levelNumber);
    }
}
