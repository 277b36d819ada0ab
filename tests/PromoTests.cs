using System.IO;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

public class PromoTests : GameTest
{
    /// <summary>
    /// This folder beside the test binaries is served under the promo host by default. Its files
    /// are what the panel is expected to show.
    /// </summary>
    private static readonly string promoServer = Path.Combine(System.AppContext.BaseDirectory, "promo-server");

    [Fact]
    public void ThePanelShowsTheDownloadedSecondGameAndOpensItsStorePage()
    {
        BootToMenu();
        Run(0.5f);
        CrossPromotion promo = Find<CrossPromotion>();

        Assert.Equal("Mystery Manor Online", promo.appNameText.text);
        // The icon must be the exact bytes of the served file.
        Assert.Equal(File.ReadAllBytes(Path.Combine(promoServer, "content/HiddenObject/icons/mystery_manor.png")), ((Texture2D)promo.appImage.texture).imageBytes);
        Assert.Equal(Animator.StringToHash("Base Layer.CrosPromotion"), promo.crossPromoAnimator.playingStateHash);
        Assert.All(promo.crossPromoObjects, o => Assert.True(o.activeSelf));
        // The panel showing goes together with the probe succeeding, so the game counts as online.
        Assert.True(Variables.isInternetOn);

        promo.OpenLink();
        Assert.Equal("market://details?id=com.example.mysterymanor", Application.lastOpenedURL);
    }

    [Theory]
    [InlineData("_de", "Geheimnisvolles Herrenhaus Online")]
    [InlineData("_th", "คฤหาสน\uF70Eลึกลับ บ\uF70Bานผี")]
    public void TheTitleIsInTheSavedLanguage(string language, string title)
    {
        Save(("choosenLanguage", language));

        BootToMenu();
        Run(0.5f);

        Assert.Equal(title, Find<CrossPromotion>().appNameText.text);
    }

    [Fact]
    public void WhenOnlyTheListFailsThePanelShowsTheBundledCopy()
    {
        string iconsOnly = Directory.CreateTempSubdirectory("icons-only-promo-").FullName;
        Directory.CreateDirectory(Path.Combine(iconsOnly, "content/HiddenObject/icons"));
        File.Copy(Path.Combine(promoServer, "content/HiddenObject/icons/mystery_manor.png"), Path.Combine(iconsOnly, "content/HiddenObject/icons/hidden_garden_classic.png"));
        // Only the icon folder exists on the promo host, so the list download fails. The copied
        // file gives the bundled entry its icon.
        WWW.hostAddresses["promo.example"] = iconsOnly;

        BootToMenu();
        Run(0.5f);

        Assert.Equal("Hidden Garden Classic", Find<CrossPromotion>().appNameText.text);
        // Only the promo list failed, so the probe still succeeded and the game stays online.
        Assert.True(Variables.isInternetOn);
    }

    [Fact]
    public void WhenTheProbeFailsThePanelIsHiddenAndTheGameIsOffline()
    {
        Variables.isInternetOn = true;
        // Pointing the probe host at a missing path makes the probe fail.
        WWW.hostAddresses["www.google.com"] = Path.Combine(saveFolder, "no-such-server");

        BootToMenu();
        Run(0.5f);
        CrossPromotion promo = Find<CrossPromotion>();

        Assert.All(promo.crossPromoObjects, o => Assert.False(o.activeSelf));
        Assert.False(Variables.isInternetOn);
        Assert.Equal("", promo.appNameText.text);
    }

    [Fact]
    public void AProbeThatNeverAnswersHidesThePanelAfterAboutFourSeconds()
    {
        // Port 0 lets the system choose a free port. The listener accepts connections but never
        // answers, so the probe can only end by timing out.
        TcpListener silentServer = new TcpListener(IPAddress.Loopback, 0);
        silentServer.Start();
        WWW.hostAddresses["www.google.com"] = "http://localhost:" + ((IPEndPoint)silentServer.LocalEndpoint).Port;

        BootToMenu();
        Run(3.6f);
        CrossPromotion promo = Find<CrossPromotion>();
        // At 3.6 seconds the panel is still visible. By 4.2 seconds it is hidden, so the timeout
        // lies between the two.
        Assert.All(promo.crossPromoObjects, o => Assert.True(o.activeSelf));
        Run(0.6f);

        Assert.All(promo.crossPromoObjects, o => Assert.False(o.activeSelf));
        Assert.Equal(Animator.StringToHash("Base Layer.CrosPromotion"), promo.crossPromoAnimator.playingStateHash);
        silentServer.Stop();
    }

    [Fact]
    public void ABannerMakesRoomOnTheMenuAndAnyOtherMessageChangesNoLayout()
    {
        BootToMenu();
        AdManager ads = Find<AdManager>();
        // bannerShown is set true first so the "false" message visibly resets it.
        GeneralSettings.bannerShown = true;

        ads.gameObject.SendMessage("BannerLoadedMessageFromAndroid", "false");
        Assert.False(GeneralSettings.bannerShown);
        // A "false" message leaves the default layout: exit button at the origin and menus at full
        // scale.
        Assert.Equal(new Vector2(0f, 0f), ads.exitBtnSubMenu.anchoredPosition);
        Assert.Equal(new Vector3(1f, 1f, 1f), ads.levelMenu_1.transform.localScale);

        ads.gameObject.SendMessage("BannerLoadedMessageFromAndroid", "true");
        Assert.True(GeneralSettings.bannerShown);
        // A "true" message moves the three exit buttons to (50, -200), shrinks the logo and menus
        // to 0.8 and moves the promo panel.
        Assert.All(new[] { ads.exitBtnSubMenu, ads.exitBtnLngMenu, ads.exitBtnSettingsMenu }, b => Assert.Equal(new Vector2(50f, -200f), b.anchoredPosition));
        Assert.All(new[] { ads.logo, ads.worldMenu, ads.levelMenu_1, ads.levelMenu_2 }, m => Assert.Equal(new Vector3(0.8f, 0.8f, 0.8f), m.transform.localScale));
        Assert.Equal(new Vector2(640f, -120f), ads.crossPromo.anchoredPosition);
    }
}
