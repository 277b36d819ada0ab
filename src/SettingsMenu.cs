/*
 * Declares two serializable groupings: one holds menu GameObjects for the worlds, and one holds
 * star-count Text labels for two worlds.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class MenusInWorlds 
{
	public GameObject worldMenu;
	public GameObject settings;
	public GameObject settingsSubMenu;
	public GameObject characterMenu;
	public GameObject rateUsMenu;
}

[System.Serializable]
public class StarsInWorlds
{
	public Text worldOneStars;
	public Text worldTwoStars;
}
