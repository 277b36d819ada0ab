using UnityEngine;

/// <summary>
/// Base of each level scene's script. The level labels its hidden objects with their words, then calls Start here.
/// </summary>
public class LevelXGameXBaseClass : MonoBehaviour
{
    public GameControllerBaseClass gameController;

    public Enums.WorldLevels level;
    public Enums.WorldLevels levelTA;

    /// <summary>
    /// Puts every labelled object into the controller's dictionary in slot order, then starts the search.
    /// </summary>
    protected virtual void Start()
    {
        foreach (GameObject hiddenObject in gameController.hiddenObjectsInThisGame)
        {
            gameController.hiddenObjectsDictionary.Add(hiddenObject.name, hiddenObject.GetComponent<HiddenObject>().translatedWord);
        }
        gameController.NextHiddenObject();
    }
}
