/// <summary>
/// Sets up level 7 of the hidden-object game. Start assigns LEVEL_7 and LEVEL_7_TA to the inherited
/// level fields and gives words from LanguageManager to indexes 0 through 44 of
/// gameController.hiddenObjectsInThisGame. It then passes control to the base Start. The only link
/// between an object and its word is the shared index, and several words here are the same
/// LanguageManager members used by other level classes. Editing one of those members therefore
/// changes more than this level.
/// </summary>
public class Level7GameX : LevelXGameXBaseClass {
    /// <summary>
    /// gameController is read on the first assignment line, before base.Start. It has to be
    /// assigned before Unity calls this override, or the first line throws.
    /// </summary>
    protected override void Start () {
        // Every level class sets this pair in the same way, differing only in the LEVEL_n number.
        level = Enums.WorldLevels.LEVEL_7;
        // Both values are in place before any hidden object is touched, and well before the base
        // call at the end.
        levelTA = Enums.WorldLevels.LEVEL_7_TA;
        // abacus goes to index 0. Each following line writes the next index, so the line order
        // here fixes the object-to-word pairing.
        gameController.hiddenObjectsInThisGame [0].GetComponent<HiddenObject>().translatedWord = LanguageManager.abacus;
        gameController.hiddenObjectsInThisGame [1].GetComponent<HiddenObject>().translatedWord = LanguageManager.drum;
        gameController.hiddenObjectsInThisGame [2].GetComponent<HiddenObject>().translatedWord = LanguageManager.Scoop;
        gameController.hiddenObjectsInThisGame [3].GetComponent<HiddenObject>().translatedWord = LanguageManager.Shackles;
        gameController.hiddenObjectsInThisGame [4].GetComponent<HiddenObject>().translatedWord = LanguageManager.towel;
        gameController.hiddenObjectsInThisGame [5].GetComponent<HiddenObject>().translatedWord = LanguageManager.Envelope;
        gameController.hiddenObjectsInThisGame [6].GetComponent<HiddenObject>().translatedWord = LanguageManager.padlock;
        gameController.hiddenObjectsInThisGame [7].GetComponent<HiddenObject>().translatedWord = LanguageManager.quill;
        gameController.hiddenObjectsInThisGame [8].GetComponent<HiddenObject>().translatedWord = LanguageManager.binoculars;
        gameController.hiddenObjectsInThisGame [9].GetComponent<HiddenObject>().translatedWord = LanguageManager.corkscrew;
        // chain at index 10 is also used by Level6GameX at index 13 and Level8GameX at index 20.
        gameController.hiddenObjectsInThisGame [10].GetComponent<HiddenObject>().translatedWord = LanguageManager.chain;
        gameController.hiddenObjectsInThisGame [11].GetComponent<HiddenObject>().translatedWord = LanguageManager.bucket;
        gameController.hiddenObjectsInThisGame [12].GetComponent<HiddenObject>().translatedWord = LanguageManager.mask;
        gameController.hiddenObjectsInThisGame [13].GetComponent<HiddenObject>().translatedWord = LanguageManager.pipe;
        gameController.hiddenObjectsInThisGame [14].GetComponent<HiddenObject>().translatedWord = LanguageManager.pinecone;
        gameController.hiddenObjectsInThisGame [15].GetComponent<HiddenObject>().translatedWord = LanguageManager.teapot;
        gameController.hiddenObjectsInThisGame [16].GetComponent<HiddenObject>().translatedWord = LanguageManager.paintbrush;
        gameController.hiddenObjectsInThisGame [17].GetComponent<HiddenObject>().translatedWord = LanguageManager.anchor;
        gameController.hiddenObjectsInThisGame [18].GetComponent<HiddenObject>().translatedWord = LanguageManager.Leek;
        gameController.hiddenObjectsInThisGame [19].GetComponent<HiddenObject>().translatedWord = LanguageManager.ribbon;
        gameController.hiddenObjectsInThisGame [20].GetComponent<HiddenObject>().translatedWord = LanguageManager.rope;
        // statue at index 21 also closes Level5GameX's list at index 44.
        gameController.hiddenObjectsInThisGame [21].GetComponent<HiddenObject>().translatedWord = LanguageManager.statue;
        gameController.hiddenObjectsInThisGame [22].GetComponent<HiddenObject>().translatedWord = LanguageManager.spear;
        gameController.hiddenObjectsInThisGame [23].GetComponent<HiddenObject>().translatedWord = LanguageManager.Potion;
        gameController.hiddenObjectsInThisGame [24].GetComponent<HiddenObject>().translatedWord = LanguageManager.FencingSword;
        gameController.hiddenObjectsInThisGame [25].GetComponent<HiddenObject>().translatedWord = LanguageManager.cupcake;
        gameController.hiddenObjectsInThisGame [26].GetComponent<HiddenObject>().translatedWord = LanguageManager.Headdress;
        gameController.hiddenObjectsInThisGame [27].GetComponent<HiddenObject>().translatedWord = LanguageManager.Bracelet;
        gameController.hiddenObjectsInThisGame [28].GetComponent<HiddenObject>().translatedWord = LanguageManager.goblet;
        // star at index 29 matches Level8GameX's index 8. The same LanguageManager member can sit
        // at any index in each level.
        gameController.hiddenObjectsInThisGame [29].GetComponent<HiddenObject>().translatedWord = LanguageManager.star;
        gameController.hiddenObjectsInThisGame [30].GetComponent<HiddenObject>().translatedWord = LanguageManager.woodenCrate;
        gameController.hiddenObjectsInThisGame [31].GetComponent<HiddenObject>().translatedWord = LanguageManager.Scalpel;
        gameController.hiddenObjectsInThisGame [32].GetComponent<HiddenObject>().translatedWord = LanguageManager.Cane;
        gameController.hiddenObjectsInThisGame [33].GetComponent<HiddenObject>().translatedWord = LanguageManager.Column;
        gameController.hiddenObjectsInThisGame [34].GetComponent<HiddenObject>().translatedWord = LanguageManager.telescope;
        // gnome at index 35 is reused by Level8GameX at index 26.
        gameController.hiddenObjectsInThisGame [35].GetComponent<HiddenObject>().translatedWord = LanguageManager.gnome;
        gameController.hiddenObjectsInThisGame [36].GetComponent<HiddenObject>().translatedWord = LanguageManager.compass;
        gameController.hiddenObjectsInThisGame [37].GetComponent<HiddenObject>().translatedWord = LanguageManager.pencil;
        // Rose is a different member from redRose in Level6GameX, so the two levels may show
        // different words for these objects.
        gameController.hiddenObjectsInThisGame [38].GetComponent<HiddenObject>().translatedWord = LanguageManager.Rose;
        gameController.hiddenObjectsInThisGame [39].GetComponent<HiddenObject>().translatedWord = LanguageManager.skull;
        // topHat at index 40 is also Level8GameX's index 1.
        gameController.hiddenObjectsInThisGame [40].GetComponent<HiddenObject>().translatedWord = LanguageManager.topHat;
        gameController.hiddenObjectsInThisGame [41].GetComponent<HiddenObject>().translatedWord = LanguageManager.fish;
        gameController.hiddenObjectsInThisGame [42].GetComponent<HiddenObject>().translatedWord = LanguageManager.Quiver;
        gameController.hiddenObjectsInThisGame [43].GetComponent<HiddenObject>().translatedWord = LanguageManager.apple;
        // Sickle at index 44 is the last assignment. A list shorter than 45 entries throws before
        // reaching it, and entries beyond index 44 are not changed.
        gameController.hiddenObjectsInThisGame [44].GetComponent<HiddenObject>().translatedWord = LanguageManager.Sickle;

        // Runs last, so the base start-up sees LEVEL_7, LEVEL_7_TA and all 45 words. If an earlier
        // line throws, this call is skipped.
        base.Start ();
    }
}
