/*
 * Adjusts the menu layout when a banner ad reports that it has loaded. On the string "true" it
 * shrinks the logo and menus, moves the level panels, exit buttons and cross-promo panel, and
 * records the result in GeneralSettings.bannerShown.
 */
using UnityEngine;

public class AdManager : MonoBehaviour
{
	public GameObject logo;

	public GameObject worldMenu;

	public GameObject levelMenu_1;

	public GameObject levelMenu_2;

	public RectTransform rectLevel_1;

	public RectTransform rectLevel_2;

	public RectTransform exitBtnSubMenu;

	public RectTransform exitBtnLngMenu;

	public RectTransform exitBtnSettingsMenu;

	public RectTransform crossPromo;

	private Vector3 menuScaleWithBanner = new Vector3(0.8f, 0.8f, 0.8f);

	private Vector2 levelMenuPositionWithBanner = new Vector2(0f, -65f);

	public void BannerLoadedMessageFromAndroid(string bannerLoaded)
	{
		// The comparison is exact and case-sensitive, so only "true" triggers the layout change.
		// Any other value just clears the flag and leaves earlier scaling and positions as they
		// were.
		if (bannerLoaded.Equals("true"))
		{
			logo.transform.localScale = menuScaleWithBanner;
			worldMenu.transform.localScale = menuScaleWithBanner;
			levelMenu_1.transform.localScale = menuScaleWithBanner;
			levelMenu_2.transform.localScale = menuScaleWithBanner;
			rectLevel_1.anchoredPosition = levelMenuPositionWithBanner;
			rectLevel_2.anchoredPosition = levelMenuPositionWithBanner;
			exitBtnSubMenu.anchoredPosition = exitBtnLngMenu.anchoredPosition = exitBtnSettingsMenu.anchoredPosition = new Vector2(50f, -200f);
			crossPromo.transform.localScale = new Vector3(1.4f, 1.4f, 1.4f);
			crossPromo.anchoredPosition = new Vector2(640f, -120f);
			GeneralSettings.bannerShown = true;
		}
		else
		{
			GeneralSettings.bannerShown = false;
		}
	}
}
