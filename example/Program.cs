using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The program's start. Unity is not on this machine, so this plays its part through the stand-in engine: it boots
/// the game, lets the menu settle, plays the ad plug-in's banner message, the player's taps and quit, and prints what
/// the game shows. Usage: dotnet run --project example -- [save folder, default example/save]
/// </summary>
public static class Program
{
    public const float FrameSeconds = 0.05f;

    public static int Main(string[] args)
    {
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        Configure(args.Length > 0 ? args[0] : "example/save");
        SceneManager.LoadScene("Boot");
        EngineHost.RunFrames(80, FrameSeconds);

        GameControllerMainMenu menu = UnityEngine.Object.FindObjectOfType<GameControllerMainMenu>();
        Console.WriteLine("Scene: " + SceneManager.GetActiveScene().name);
        for (int i = 0; i < menu.levels.Length; i++)
        {
            bool unlocked = i == 0 || !menu.locks[i - 1].activeSelf;
            string unlockText = i == 0 ? "" : " | " + menu.unlockNextLevelText[i - 1].text;
            Console.WriteLine("Level slot " + i + ": " + (unlocked ? "unlocked" : "locked") + " | stars " + menu.numberOfStars[i].text
                + " | " + menu.pointsToNextStarText[i].text + unlockText);
        }

        CrossPromotion promo = UnityEngine.Object.FindObjectOfType<CrossPromotion>();
        Texture2D icon = promo.appImage.texture as Texture2D;
        Console.WriteLine("Promoted game: " + promo.appNameText.text + " (icon: " + (icon == null ? 0 : icon.imageBytes.Length) + " bytes)");

        AdManager ads = UnityEngine.Object.FindObjectOfType<AdManager>();
        ads.gameObject.SendMessage("BannerLoadedMessageFromAndroid", "true");
        Console.WriteLine("Banner loaded: exit buttons at " + ads.exitBtnSubMenu.anchoredPosition + ", " + ads.exitBtnLngMenu.anchoredPosition
            + ", " + ads.exitBtnSettingsMenu.anchoredPosition + "; menus at scale " + ads.levelMenu_1.transform.localScale
            + "; promo panel at " + ads.crossPromo.anchoredPosition);

        promo.OpenLink();
        Console.WriteLine("Promo tapped, opened: " + Application.lastOpenedURL);

        menu.LoadLevel(0);
        EngineHost.RunFrames(3, FrameSeconds);
        Console.WriteLine("Scene: " + SceneManager.GetActiveScene().name);
        GameControllerBaseClass level = UnityEngine.Object.FindObjectOfType<GameControllerBaseClass>();
        while (SceneManager.GetActiveScene().name != "Menu")
        {
            string word = level.hiddenObjectText.text;
            Console.WriteLine("Find: " + word);
            if (!level.hiddenObjectsInThisGame.Where(o => o.GetComponent<HiddenObject>().translatedWord == word).Any(EngineHost.Tap))
            {
                Console.WriteLine("No object with that word takes a tap.");
                return 1;
            }
            EngineHost.RunFrames(1, FrameSeconds);
        }
        Console.WriteLine("Level over. Scene: " + SceneManager.GetActiveScene().name);
        EngineHost.Quit();
        return 0;
    }

    /// <summary>
    /// PlayerPrefs live in the save folder; the probe's and the promo server's hosts point at the promo stand-in,
    /// and the AssetsController at the content stand-in, both copied beside the build.
    /// </summary>
    public static void Configure(string saveFolder)
    {
        string promoServer = Path.Combine(AppContext.BaseDirectory, "promo-server");
        Application.persistentDataPath = Path.GetFullPath(saveFolder);
        WWW.hostAddresses["www.google.com"] = promoServer;
        WWW.hostAddresses["promo.example"] = promoServer;
        Scenes.contentServerAddress = new Uri(Path.Combine(AppContext.BaseDirectory, "content-server") + Path.DirectorySeparatorChar).AbsoluteUri;
        Scenes.Register();
    }
}
