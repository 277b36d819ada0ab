using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

/// <summary>
/// Unity's part: builds each scene's objects, as the scene file would hold them and wired as the inspector wires
/// them, when the stand-in engine raises sceneLoaded. No game logic lives here.
/// </summary>
public static class Scenes
{
    /// <summary>The AssetsController's server address, set by the host.</summary>
    public static string contentServerAddress;

    /// <summary>Each level scene's hidden objects, in slot order, named as its objects are named.</summary>
    private static readonly string[] levelObjectNames =
    {
        "Wheel|Apple|Broom|Statue|Flower|Gemstone|Grapes|Flashlight|Hammer|Fork|Cane|Avocado|Padlock|Bag|Gear|Teddy Bear|Sneaker|Flower Pot|Nest|Tomato|Butterfly|Mortar and Pestle|Rope|Turban|Mushroom|Stake|Jug|Axe|Pearl|Feather|Spider Web|SUV|Wand|Tiara|Hand Mirror|Talisman|Seashell|Spear|Magic Lamp|Key|Bowl|Spider|Pinecone|Book|Shackles",
        "Flute|Green Cap|Deer Brooch|Dandelion|Rolling Pin|Pipe|Crown|Teapot|Pen|Pineapple|Chess Piece|Spool|Acorn|Bell|Playing Cards|Key|Strawberry|Basket|Sword|Clothespin|Unicorn Horn|Umbrella|Jug|Watch|Broom|Book|Screwdriver|Broccoli|Shoe|Plate|Scissors|Pumpkin|Comb|Cane|Flashlight|Mug|Mushroom|Coconut|Fork|Earrings|Arrow|Spider|Ball|Domino|Flower",
        "Tire|Fish|Amphora|Handprint|Sponge|Bicycle|Candle|Comb|Chain|Hourglass|Basket|Bowl|Telephone|Nest|Rifle|Pliers|Beehive|Mug|Broom|Stool|Baseball Bat|Cupcake|Horseshoe|Helmet|Boots|Slinky|Apple|Gramophone|War Horn|Cane|Flower|Cactus|Ruler|Anvil|Coin|Necklace|Butterfly|Statue|Leprechaun Hat|Chest|Lantern|Potion|Donut|Crown|Gemstone",
        "Glass Slipper|Tiara|Statue|Heart|Beans|Pillow|Ribbon|Brooch|Lipstick|Scepter|Bouquet|Sword|Torch|Bucket|Fountain|Cherry|Stapler|Sponge|Alarm Clock|Pinecone|Candle|Tennis Ball|Marble Ball|Bracelet|Apple|Plush Lion|Suitcase|Bowl|Rope|Golf Club|Shield|Hat|Umbrella|Sticky Note|Book|Axe|Gemstone|Hourglass|Teacup|Cupcake|Kite|Feather|Arrow|Pipe|Scroll",
        "Trash Can|Pizza|Kiwi|Tennis Ball|Ship|Cane|Tennis Racket|Wand|Gourd|Frying Pan|Balloon|Globe|Hat|Book|Corn|Button|Pen|Ice Cream|Camera|Sunglasses|Palette|Pillow|Letter|Hammer|Money|Screw|Broom|Suitcase|Paw Print|Safety Pin|Golf Club|Dumbbell|Brooch|Ring|Moth|Crown|Avocado|Flower|Emerald|Earring|Loupe|Broccoli|Boot|Needle|Statue",
        "Jug|Hammer|Ball|Pumpkin|Backpack|Awl|Harp|Bone|Notebook|Baseball Bat|Stool|Cap|Egg|Chain|Cauldron|Potion|Skull|Witch Hat|Coal|Diamond|Flower Pot|Garlic|Stake|Tarantula|Hand Mirror|Scroll|Red Rose|Peas|Bench|Sage|Toad|Soap|Ritual Knife|Spear|Grappling Hook|Rune|Spider Web|Letters|Feather|Tweezers|Pencil|Acorn|Screwdriver|Poppy|Cork",
        "Abacus|Drum|Scoop|Shackles|Towel|Envelope|Padlock|Quill|Binoculars|Corkscrew|Chain|Bucket|Mask|Pipe|Pinecone|Teapot|Paintbrush|Anchor|Leek|Ribbon|Rope|Statue|Spear|Potion|Epee|Cupcake|Headdress|Bracelet|Goblet|Star|Wooden Crate|Scalpel|Cane|Column|Telescope|Gnome|Compass|Pencil|Rose|Skull|Top Hat|Fish|Quiver|Apple|Sickle",
        "Chair|Top Hat|Bag|Trophy|Gun|Key|Handprint|Toothbrush|Star|Towel|Spoon|Gemstone|Belt|Alarm Clock|Onion|Butterfly|Glasses|Sword|Tulip|Cooler|Chain|Cherry|Tire|Necklace|Book|Loupe|Gnome|Lamp Post|Phone|Sandal|Gloves|Carrot|Fountain Pen|Potion|Coconut|Coffee Beans|Eggplant|Handsaw|Barrel|Kettle|Lemon|Scissors|Knife|Horseshoe|Whip",
        "Hat|Notebook|Chess Set|Iron|Padlock|Wheel|Lamp|Statue|Jug|Rose|Gramophone|Potion|Axe|Butterfly|Ring|Scepter|Pumpkin|Feather|Ladybug|Rope|Lipstick|Paper Clip|Spider Web|Spoon|Broccoli|Spider|Bucket|Nest|Teapot|Chain|Apple|Moustache|Boot|Tiara|Umbrella|Scroll|Scalpel|Diamond|Gingerbread Man|Snail's Shell|Golden Egg|Coin|Horseshoe|Cane|Wand",
        "Umbrella|Apple|Coal|Spear|Heart|Rose|Bow|Mug|Wheel|Alarm Clock|Mushrooms|Balloon|Toothbrush|Violin|Baseball Bat|Chair|Pillow|Teapot|Tarantula|Cooking Pot|Fork|Flashlight|Binoculars|Gemstone|Cookie|Hat|Treasure Chest|Pineapple|Basket|Ball|Gnome|Sponge|Apricot|Tire|Trombone|Hammer|Pipe|Wand|Cane|Flute|Unicorn Horn|Earrings|Tiara|Butterfly|Stake"
    };

    public static void Register()
    {
        // Each call adds another handler, so calling Register twice would build every scene's
        // objects twice; Program calls it once, after setting contentServerAddress.
        SceneManager.sceneLoaded += (scene, mode) => Build(scene.name);
    }

    /// <summary>
    /// Any name other than Boot, Menu and Loading is read as "Level" followed by its number. For
    /// example, "Level3" loses its first five characters, giving BuildLevel(3); if the rest is not
    /// a number, int.Parse throws.
    /// </summary>
    private static void Build(string sceneName)
    {
        switch (sceneName)
        {
            case "Boot":
                BuildBoot();
                break;
            case "Menu":
                BuildMenu();
                break;
            case "Loading":
                // The Loading scene holds only its script, whose Start picks the level scene from
                // GeneralSettings and loads it.
                new GameObject("Loading").AddComponent<LoadingScene>();
                break;
            default:
                BuildLevel(int.Parse(sceneName.Substring("Level".Length)));
                break;
        }
    }

    /// <summary>
    /// SoundManager, BannerAndInterstital and AssetsController each call DontDestroyOnLoad on this
    /// object in their Awake, so it outlives the Menu and level loads that destroy the other root
    /// objects.
    /// </summary>
    private static void BuildBoot()
    {
        GameObject boot = new GameObject("DontDestroyOnLoad");
        boot.tag = "AssetsController";
        boot.AddComponent<DontDestroyOnLoad>();
        SoundManager sound = boot.AddComponent<SoundManager>();
        sound.soundClick = new GameObject("SoundClick").AddComponent<AudioSource>();
        sound.soundLevelUnlock = new GameObject("SoundLevelUnlock").AddComponent<AudioSource>();
        // The two AudioSource objects are parented under the kept root so that they go with it
        // across loads; as roots of their own, they would be destroyed at the next scene load,
        // because EngineHost removes every root object that is not kept.
        sound.soundClick.transform.parent = boot.transform;
        sound.soundLevelUnlock.transform.parent = boot.transform;
        boot.AddComponent<BannerAndInterstital>();
        // AssetsController appends each file name straight to this address, so it must end in a
        // separator; Program passes a file URI that ends in a slash.
        boot.AddComponent<AssetsController>().serverAddress = contentServerAddress;
    }

    private static void BuildMenu()
    {
        GameObject canvas = new GameObject("Canvas", typeof(RectTransform));
        GameObject levelMenu = Child(canvas, "LevelMenu");
        GameControllerMainMenu menu = Child(canvas, "GameControllerMainMenu").AddComponent<GameControllerMainMenu>();
        menu.levelMenu = levelMenu;
        menu.scrollTransform = (RectTransform)Child(levelMenu, "ScrollRect").transform;
        menu._horizontalScrollSnap = menu.scrollTransform.gameObject.AddComponent<HorizontalScrollSnap>();
        menu._horizontalScrollSnap.ScreensContainer = Child(menu.scrollTransform.gameObject, "Content").transform;
        // There are nine snap positions, one per level page, 1280 apart toward the left: page 0
        // sits at x 0 and page 3 at x -3840.
        menu._horizontalScrollSnap.PositionsLevels = Enumerable.Range(0, 9).Select(i => new Vector3(-1280f * i, 0f, 0f)).ToArray();

        GameObject content = menu._horizontalScrollSnap.ScreensContainer.gameObject;
        // Per-slot arrays hold nine entries. Arrays of things that only slots 1 to 8 have hold
        // eight, so slot i's entry sits at index i - 1; Program reads locks[i - 1] for slot i.
        menu.levels = new GameObject[9];
        menu.pointsToNextStarText = new Text[9];
        menu.numberOfStars = new Text[9];
        menu.mainMenuStarsInLevel = new Image[9];
        menu.mainMenuLevelOneBigStars = new GameObject[9];
        menu.unlockNextLevelText = new Text[8];
        menu.starsInfoCards = new GameObject[8];
        menu.nextStarInfoCards = new GameObject[8];
        menu.playButtons = new GameObject[8];
        menu.locks = new GameObject[8];
        for (int i = 0; i < 9; i++)
        {
            GameObject level = Child(content, "Level" + (i + 1));
            menu.levels[i] = level;
            // The Animator sits on Level/LevelImage/Animation, two levels below the slot object.
            Child(Child(level, "LevelImage"), "Animation").AddComponent<Animator>();
            menu.pointsToNextStarText[i] = Child(level, "PointsToNextStar").AddComponent<Text>();
            menu.numberOfStars[i] = Child(level, "NumberOfStars").AddComponent<Text>();
            menu.mainMenuStarsInLevel[i] = Child(level, "StarsFill").AddComponent<Image>();
            menu.mainMenuLevelOneBigStars[i] = Child(level, "BigStar");
            // Each slot's five big stars start hidden.
            for (int star = 0; star < 5; star++)
            {
                Child(menu.mainMenuLevelOneBigStars[i], "Star" + (star + 1)).SetActive(false);
            }
            // Slot 0 gets no lock, unlock text, info cards or play button; Program treats it as
            // always unlocked.
            if (i > 0)
            {
                menu.unlockNextLevelText[i - 1] = Child(level, "UnlockNextLevel").AddComponent<Text>();
                // The two info cards and the play button start hidden, while the lock starts
                // shown, with an Animation beside it.
                menu.starsInfoCards[i - 1] = Hidden(Child(level, "StarsInfoCard"));
                menu.nextStarInfoCards[i - 1] = Hidden(Child(level, "NextStarInfoCard"));
                menu.playButtons[i - 1] = Hidden(Child(level, "PlayButton"));
                menu.locks[i - 1] = Child(level, "Lock");
                menu.locks[i - 1].AddComponent<Animation>();
            }
        }

        menu.menuManagerScript = Child(canvas, "MenuManager").AddComponent<MenuManager>();
        menu.gameControllerMenu = Child(canvas, "GameControllerMenu").AddComponent<GameControllerMenu>();
        // MenusInWorlds is made with new rather than added to an object; GameControllerMenu reads
        // the screens from it, as ShowRateUsMenu does.
        MenusInWorlds menus = new MenusInWorlds();
        menus.worldMenu = Hidden(Child(canvas, "WorldMenu"));
        menus.settings = Hidden(Child(canvas, "Settings"));
        menus.settingsSubMenu = Hidden(Child(canvas, "SettingsSubMenu"));
        menus.characterMenu = Hidden(Child(canvas, "CharacterMenu"));
        // CharacterMenu sits on a hidden object, so it is not woken when the scene load ends,
        // since only behaviours active in the hierarchy wake then.
        menus.characterMenu.AddComponent<CharacterMenu>();
        menus.rateUsMenu = Hidden(Child(canvas, "RateUsMenu"));
        menu.gameControllerMenu.menus = menus;

        // The ad manager gets the objects that Program prints after the banner message: three exit
        // buttons, the level menus and the promo panel.
        AdManager ads = Child(canvas, "AdManager").AddComponent<AdManager>();
        ads.logo = Child(canvas, "Logo");
        ads.worldMenu = menus.worldMenu;
        // levelMenu_1 is the same LevelMenu object the main menu controls; levelMenu_2 is a
        // separate object that starts hidden.
        ads.levelMenu_1 = levelMenu;
        ads.levelMenu_2 = Hidden(Child(canvas, "LevelMenu2"));
        ads.rectLevel_1 = (RectTransform)levelMenu.transform;
        ads.rectLevel_2 = (RectTransform)ads.levelMenu_2.transform;
        // These are the sub-menu's exit button and the settings screen's two exit buttons, one for
        // language and one for settings.
        ads.exitBtnSubMenu = (RectTransform)Child(menus.settingsSubMenu, "ExitButton").transform;
        ads.exitBtnLngMenu = (RectTransform)Child(menus.settings, "LanguageExitButton").transform;
        ads.exitBtnSettingsMenu = (RectTransform)Child(menus.settings, "ExitButton").transform;

        // The promo panel serves both as the ad manager's crossPromo rect and as the
        // CrossPromotion's object, with the Animator on the panel itself.
        GameObject panel = Child(canvas, "CrossPromotion");
        ads.crossPromo = (RectTransform)panel.transform;
        CrossPromotion crossPromotion = panel.AddComponent<CrossPromotion>();
        crossPromotion.crossPromoAnimator = panel.AddComponent<Animator>();
        crossPromotion.appImage = Child(panel, "AppImage").AddComponent<RawImage>();
        crossPromotion.appNameText = Child(panel, "AppName").AddComponent<Text>();
        // crossPromoObjects runs image, name, play button, so element 2 is the play button, and it
        // gets the Button.
        crossPromotion.crossPromoObjects = new[] { crossPromotion.appImage.gameObject, crossPromotion.appNameText.gameObject, Child(panel, "PlayButton") };
        crossPromotion.crossPromoObjects[2].AddComponent<Button>();
    }

    /// <summary>
    /// The level's two scripts are found by name in the HiddenObjectGame assembly; for example,
    /// number 4 gives Level4GameX and GameControllerLevel4.
    /// </summary>
    private static void BuildLevel(int number)
    {
        Type gameX = Type.GetType("Level" + number + "GameX, HiddenObjectGame");
        Type controllerType = Type.GetType("GameControllerLevel" + number + ", HiddenObjectGame");
        GameObject scene = new GameObject("Level" + number);
        // The controller is added before its fields are set. This works only because its Awake,
        // which reads hiddenObjectsInThisGame to switch the colliders off, waits until this build
        // returns.
        GameControllerBaseClass controller = (GameControllerBaseClass)Child(scene, "GameController").AddComponent(controllerType);
        controller.hiddenObjectText = Child(scene, "HiddenObjectText").AddComponent<Text>();
        // Row number - 1 of levelObjectNames becomes the scene's hidden objects, each named from
        // the row and kept in its order, which is the slot order that the controller's
        // EnableCollider cases use.
        controller.hiddenObjectsInThisGame = levelObjectNames[number - 1].Split('|').Select(name => Child(scene, name)).ToArray();
        foreach (GameObject hiddenObject in controller.hiddenObjectsInThisGame)
        {
            // Each object needs a Collider2D, because the controller's Awake switches it off
            // through GetComponent and EngineHost.Tap refuses an object without an enabled one.
            // HiddenObject's word is left unset here for the level script to fill.
            hiddenObject.AddComponent<Collider2D>();
            hiddenObject.AddComponent<HiddenObject>();
        }
        ((LevelXGameXBaseClass)Child(scene, "LevelGameX").AddComponent(gameX)).gameController = controller;
    }

    /// <summary>
    /// Every child gets a RectTransform, which the casts to RectTransform in BuildMenu rely on. It
    /// is parented through its transform, so it goes with its root when a scene load destroys that
    /// root.
    /// </summary>
    private static GameObject Child(GameObject parent, string name)
    {
        GameObject child = new GameObject(name, typeof(RectTransform));
        child.transform.parent = parent.transform;
        return child;
    }

    /// <summary>
    /// Switching an object off during a build sends no OnDisable, since EngineHost ignores activity
    /// changes while a scene loads. Behaviours under the object are also left out of the wake that
    /// ends the load.
    /// </summary>
    private static GameObject Hidden(GameObject gameObject)
    {
        gameObject.SetActive(false);
        return gameObject;
    }
}
