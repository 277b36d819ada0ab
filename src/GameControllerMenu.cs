using UnityEngine;

/// <summary>
/// Holds the menu screens of the world menu.
/// </summary>
public class GameControllerMenu : MonoBehaviour
{
    public MenusInWorlds menus;

    public void ShowRateUsMenu()
    {
        menus.rateUsMenu.SetActive(true);
    }
}
