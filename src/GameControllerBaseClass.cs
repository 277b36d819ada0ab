using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Base of each level's controller. The player finds the scene's hidden objects one at a time: the word of the
/// first remaining object is shown, and EnableCollider makes only that object tappable.
/// </summary>
public abstract class GameControllerBaseClass : MonoBehaviour
{
    /// <summary>The scene's hidden objects, in the slot order of the level's EnableCollider cases.</summary>
    public GameObject[] hiddenObjectsInThisGame;

    /// <summary>Object name to translated word, for the objects still to find, in slot order.</summary>
    public Dictionary<string, string> hiddenObjectsDictionary;

    /// <summary>Shows the word to find.</summary>
    public Text hiddenObjectText;

    /// <summary>
    /// Switches every hidden object's collider off, so only EnableCollider makes one tappable.
    /// </summary>
    protected virtual void Awake()
    {
        hiddenObjectsDictionary = new Dictionary<string, string>();
        for (int i = 0; i < hiddenObjectsInThisGame.Length; i++)
        {
            hiddenObjectsInThisGame[i].GetComponent<Collider2D>().enabled = false;
        }
    }

    public abstract void EnableCollider();

    /// <summary>
    /// Moves the game on: shows the next word and makes its object tappable, or, when none remain, ends the level
    /// and returns to the menu.
    /// </summary>
    public void NextHiddenObject()
    {
        if (hiddenObjectsDictionary.Count > 0)
        {
            hiddenObjectText.text = hiddenObjectsDictionary.First().Value;
            EnableCollider();
        }
        else
        {
            SceneManager.LoadScene("Menu");
        }
    }
}
