/// <summary>
/// Prepares level 5 of the hidden-object game: it fixes the two WorldLevels values and labels 45
/// hidden objects with LanguageManager words, then runs the base class's own start-up. Words are
/// written by position: element i of gameController.hiddenObjectsInThisGame gets the i-th word
/// below. Reordering either that list or these lines changes which object carries which word. The
/// class keeps no state of its own; everything it sets lives on inherited fields or on the
/// HiddenObject components.
/// </summary>
public class Level5GameX : LevelXGameXBaseClass {
    /// <summary>
    /// gameController must be set before this runs, and its list must hold at least 45 entries that
    /// each carry a HiddenObject component. Otherwise an exception stops the method before
    /// base.Start.
    /// </summary>
    protected override void Start () {
        // Only the enum values set here differ from the other level classes: LEVEL_5 here, LEVEL_4
        // in Level4GameX, and so on up to LEVEL_8.
        level = Enums.WorldLevels.LEVEL_5;
        // levelTA is written right next to level, so the two fields name the same level number by
        // the time the base reads them.
        levelTA = Enums.WorldLevels.LEVEL_5_TA;
        // Index 0 starts the mapping, and each following line moves up by one with no gaps until
        // index 44.
        gameController.hiddenObjectsInThisGame [0].GetComponent<HiddenObject> ().translatedWord = LanguageManager.TrashCan;
        gameController.hiddenObjectsInThisGame [1].GetComponent<HiddenObject>().translatedWord = LanguageManager.pizza;
        gameController.hiddenObjectsInThisGame [2].GetComponent<HiddenObject>().translatedWord = LanguageManager.kiwi;
        // tennisBall at index 3 is shared with Level4GameX, where it sits at index 21. A change to
        // that LanguageManager member shows up in both levels.
        gameController.hiddenObjectsInThisGame [3].GetComponent<HiddenObject>().translatedWord = LanguageManager.tennisBall;
        gameController.hiddenObjectsInThisGame [4].GetComponent<HiddenObject>().translatedWord = LanguageManager.ship;
        gameController.hiddenObjectsInThisGame [5].GetComponent<HiddenObject>().translatedWord = LanguageManager.Cane;
        gameController.hiddenObjectsInThisGame [6].GetComponent<HiddenObject>().translatedWord = LanguageManager.tennisRacket;
        gameController.hiddenObjectsInThisGame [7].GetComponent<HiddenObject>().translatedWord = LanguageManager.Wand;
        gameController.hiddenObjectsInThisGame [8].GetComponent<HiddenObject>().translatedWord = LanguageManager.Gourd;
        gameController.hiddenObjectsInThisGame [9].GetComponent<HiddenObject>().translatedWord = LanguageManager.fryingPan;
        gameController.hiddenObjectsInThisGame [10].GetComponent<HiddenObject>().translatedWord = LanguageManager.balloon;
        gameController.hiddenObjectsInThisGame [11].GetComponent<HiddenObject>().translatedWord = LanguageManager.globe;
        gameController.hiddenObjectsInThisGame [12].GetComponent<HiddenObject>().translatedWord = LanguageManager.hat;
        gameController.hiddenObjectsInThisGame [13].GetComponent<HiddenObject>().translatedWord = LanguageManager.book;
        gameController.hiddenObjectsInThisGame [14].GetComponent<HiddenObject>().translatedWord = LanguageManager.corn;
        gameController.hiddenObjectsInThisGame [15].GetComponent<HiddenObject>().translatedWord = LanguageManager.button;
        gameController.hiddenObjectsInThisGame [16].GetComponent<HiddenObject>().translatedWord = LanguageManager.pen;
        gameController.hiddenObjectsInThisGame [17].GetComponent<HiddenObject>().translatedWord = LanguageManager.iceCream;
        gameController.hiddenObjectsInThisGame [18].GetComponent<HiddenObject>().translatedWord = LanguageManager.cameraHO;
        gameController.hiddenObjectsInThisGame [19].GetComponent<HiddenObject>().translatedWord = LanguageManager.sunglasses;
        gameController.hiddenObjectsInThisGame [20].GetComponent<HiddenObject>().translatedWord = LanguageManager.palette;
        gameController.hiddenObjectsInThisGame [21].GetComponent<HiddenObject>().translatedWord = LanguageManager.pillow;
        // letter (singular) is a different LanguageManager member from Letters, which Level6GameX
        // uses at index 37, and the two are not interchangeable.
        gameController.hiddenObjectsInThisGame [22].GetComponent<HiddenObject>().translatedWord = LanguageManager.letter;
        gameController.hiddenObjectsInThisGame [23].GetComponent<HiddenObject>().translatedWord = LanguageManager.hammer;
        gameController.hiddenObjectsInThisGame [24].GetComponent<HiddenObject>().translatedWord = LanguageManager.money;
        gameController.hiddenObjectsInThisGame [25].GetComponent<HiddenObject>().translatedWord = LanguageManager.screw;
        gameController.hiddenObjectsInThisGame [26].GetComponent<HiddenObject>().translatedWord = LanguageManager.broom;
        gameController.hiddenObjectsInThisGame [27].GetComponent<HiddenObject>().translatedWord = LanguageManager.suitcase;
        gameController.hiddenObjectsInThisGame [28].GetComponent<HiddenObject>().translatedWord = LanguageManager.pawPrint;
        gameController.hiddenObjectsInThisGame [29].GetComponent<HiddenObject>().translatedWord = LanguageManager.SafetyPin;
        gameController.hiddenObjectsInThisGame [30].GetComponent<HiddenObject>().translatedWord = LanguageManager.golfClub;
        gameController.hiddenObjectsInThisGame [31].GetComponent<HiddenObject>().translatedWord = LanguageManager.Dumbbell;
        gameController.hiddenObjectsInThisGame [32].GetComponent<HiddenObject>().translatedWord = LanguageManager.Brooch;
        gameController.hiddenObjectsInThisGame [33].GetComponent<HiddenObject>().translatedWord = LanguageManager.ring;
        gameController.hiddenObjectsInThisGame [34].GetComponent<HiddenObject>().translatedWord = LanguageManager.Moth;
        gameController.hiddenObjectsInThisGame [35].GetComponent<HiddenObject>().translatedWord = LanguageManager.crown;
        gameController.hiddenObjectsInThisGame [36].GetComponent<HiddenObject>().translatedWord = LanguageManager.avocado;
        gameController.hiddenObjectsInThisGame [37].GetComponent<HiddenObject>().translatedWord = LanguageManager.flower;
        gameController.hiddenObjectsInThisGame [38].GetComponent<HiddenObject>().translatedWord = LanguageManager.Emerald;
        gameController.hiddenObjectsInThisGame [39].GetComponent<HiddenObject>().translatedWord = LanguageManager.Earring;
        // loupe at index 40 is reused by Level8GameX at index 25.
        gameController.hiddenObjectsInThisGame [40].GetComponent<HiddenObject>().translatedWord = LanguageManager.loupe;
        gameController.hiddenObjectsInThisGame [41].GetComponent<HiddenObject>().translatedWord = LanguageManager.broccoli;
        gameController.hiddenObjectsInThisGame [42].GetComponent<HiddenObject>().translatedWord = LanguageManager.boot;
        gameController.hiddenObjectsInThisGame [43].GetComponent<HiddenObject>().translatedWord = LanguageManager.Needle;
        // statue closes the list at index 44. Level7GameX reuses the same member at its index 21.
        gameController.hiddenObjectsInThisGame [44].GetComponent<HiddenObject>().translatedWord = LanguageManager.statue;

        // Runs only after all 45 words are assigned, so the base start-up never sees indexes 0 to
        // 44 without this level's words.
        base.Start ();
    }
}
