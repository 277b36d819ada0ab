using UnityEngine;

/// <summary>
/// Opens and closes the menu screens.
/// </summary>
public class MenuManager : MonoBehaviour
{
    public void DisableObject(GameObject menu)
    {
        menu.SetActive(false);
    }

    /// <summary>
    /// Shows the menu on top; the menu already open stays open.
    /// </summary>
    public void ShowMenuWithoutClosePreviousMenu(GameObject menu)
    {
        menu.SetActive(true);
    }
}
