/*
 * Sets up level 4 of the hidden-object game. Start first writes LEVEL_4 and LEVEL_4_TA into the
 * inherited level fields. It then gives each of the first 45 entries in
 * gameController.hiddenObjectsInThisGame a word from LanguageManager, and calls the base Start as
 * its last step. Each object gets its word only by its position, so the order of that list and the
 * order of the lines below must match. Level5GameX through Level8GameX follow the same pattern
 * with their own enum values and words.
 */
using UnityEngine;

/// <summary>
/// Subclass of LevelXGameXBaseClass that adds no fields of its own and overrides only Start.
/// </summary>
public class Level4GameX : LevelXGameXBaseClass {
    /// <summary>
    /// Reads gameController before base.Start is reached, so that inherited field must already be
    /// set when Unity invokes this method.
    /// </summary>
    protected override void Start () {
        // level and levelTA are set before base.Start, so the base start-up reads LEVEL_4 rather
        // than any earlier value the fields held.
        level = Enums.WorldLevels.LEVEL_4;
        // This is the matching _TA value for the same level. Every level class here sets both
        // fields as a LEVEL_n and LEVEL_n_TA pair, so a new level class needs both.
        levelTA = Enums.WorldLevels.LEVEL_4_TA;
        // Each line looks up the HiddenObject component on one list entry and sets its
        // translatedWord. If an entry lacks that component, or the list holds fewer than 45 items,
        // the resulting exception ends Start there and base.Start is never reached.
        gameController.hiddenObjectsInThisGame [0].GetComponent<HiddenObject> ().translatedWord = LanguageManager.GlassSlipper;
        gameController.hiddenObjectsInThisGame [1].GetComponent<HiddenObject>().translatedWord = LanguageManager.Tiara;
        gameController.hiddenObjectsInThisGame [2].GetComponent<HiddenObject>().translatedWord = LanguageManager.angel;
        gameController.hiddenObjectsInThisGame [3].GetComponent<HiddenObject>().translatedWord = LanguageManager.heart;
        gameController.hiddenObjectsInThisGame [4].GetComponent<HiddenObject>().translatedWord = LanguageManager.Beans_new;
        gameController.hiddenObjectsInThisGame [5].GetComponent<HiddenObject>().translatedWord = LanguageManager.pillow;
        gameController.hiddenObjectsInThisGame [6].GetComponent<HiddenObject>().translatedWord = LanguageManager.ribbon;
        gameController.hiddenObjectsInThisGame [7].GetComponent<HiddenObject>().translatedWord = LanguageManager.Brooch;
        gameController.hiddenObjectsInThisGame [8].GetComponent<HiddenObject>().translatedWord = LanguageManager.lipstick;
        gameController.hiddenObjectsInThisGame [9].GetComponent<HiddenObject>().translatedWord = LanguageManager.Scepter;
        gameController.hiddenObjectsInThisGame [10].GetComponent<HiddenObject>().translatedWord = LanguageManager.bouquet;
        gameController.hiddenObjectsInThisGame [11].GetComponent<HiddenObject>().translatedWord = LanguageManager.sword;
        gameController.hiddenObjectsInThisGame [12].GetComponent<HiddenObject>().translatedWord = LanguageManager.Torch;
        gameController.hiddenObjectsInThisGame [13].GetComponent<HiddenObject>().translatedWord = LanguageManager.bucket;
        gameController.hiddenObjectsInThisGame [14].GetComponent<HiddenObject>().translatedWord = LanguageManager.fountain;
        gameController.hiddenObjectsInThisGame [15].GetComponent<HiddenObject>().translatedWord = LanguageManager.Cherry;
        gameController.hiddenObjectsInThisGame [16].GetComponent<HiddenObject>().translatedWord = LanguageManager.Stapler;
        gameController.hiddenObjectsInThisGame [17].GetComponent<HiddenObject>().translatedWord = LanguageManager.Sponge;
        gameController.hiddenObjectsInThisGame [18].GetComponent<HiddenObject>().translatedWord = LanguageManager.alarmClock;
        gameController.hiddenObjectsInThisGame [19].GetComponent<HiddenObject>().translatedWord = LanguageManager.pinecone;
        gameController.hiddenObjectsInThisGame [20].GetComponent<HiddenObject>().translatedWord = LanguageManager.candle;
        // tennisBall at index 21 is the same LanguageManager member that Level5GameX assigns at
        // index 3. Editing that member therefore changes the word shown in both levels.
        gameController.hiddenObjectsInThisGame [21].GetComponent<HiddenObject>().translatedWord = LanguageManager.tennisBall;
        gameController.hiddenObjectsInThisGame [22].GetComponent<HiddenObject>().translatedWord = LanguageManager.MarbleBall;
        gameController.hiddenObjectsInThisGame [23].GetComponent<HiddenObject>().translatedWord = LanguageManager.Bracelet;
        gameController.hiddenObjectsInThisGame [24].GetComponent<HiddenObject>().translatedWord = LanguageManager.apple;
        gameController.hiddenObjectsInThisGame [25].GetComponent<HiddenObject>().translatedWord = LanguageManager.PlushLion;
        gameController.hiddenObjectsInThisGame [26].GetComponent<HiddenObject>().translatedWord = LanguageManager.suitcase;
        gameController.hiddenObjectsInThisGame [27].GetComponent<HiddenObject>().translatedWord = LanguageManager.bowl;
        gameController.hiddenObjectsInThisGame [28].GetComponent<HiddenObject>().translatedWord = LanguageManager.rope;
        // golfClub sits at index 29 here but at index 30 in Level5GameX, so a shared word does not
        // have to share its position across levels.
        gameController.hiddenObjectsInThisGame [29].GetComponent<HiddenObject>().translatedWord = LanguageManager.golfClub;
        gameController.hiddenObjectsInThisGame [30].GetComponent<HiddenObject>().translatedWord = LanguageManager.shield;
        gameController.hiddenObjectsInThisGame [31].GetComponent<HiddenObject>().translatedWord = LanguageManager.hat;
        gameController.hiddenObjectsInThisGame [32].GetComponent<HiddenObject>().translatedWord = LanguageManager.umbrella;
        gameController.hiddenObjectsInThisGame [33].GetComponent<HiddenObject>().translatedWord = LanguageManager.stickyNote;
        gameController.hiddenObjectsInThisGame [34].GetComponent<HiddenObject>().translatedWord = LanguageManager.book;
        gameController.hiddenObjectsInThisGame [35].GetComponent<HiddenObject>().translatedWord = LanguageManager.axe;
        gameController.hiddenObjectsInThisGame [36].GetComponent<HiddenObject>().translatedWord = LanguageManager.Gemstone;
        gameController.hiddenObjectsInThisGame [37].GetComponent<HiddenObject>().translatedWord = LanguageManager.hourglass;
        gameController.hiddenObjectsInThisGame [38].GetComponent<HiddenObject>().translatedWord = LanguageManager.Teacup;
        gameController.hiddenObjectsInThisGame [39].GetComponent<HiddenObject>().translatedWord = LanguageManager.cupcake;
        gameController.hiddenObjectsInThisGame [40].GetComponent<HiddenObject>().translatedWord = LanguageManager.Kite;
        gameController.hiddenObjectsInThisGame [41].GetComponent<HiddenObject>().translatedWord = LanguageManager.feather;
        gameController.hiddenObjectsInThisGame [42].GetComponent<HiddenObject>().translatedWord = LanguageManager.arrow;
        gameController.hiddenObjectsInThisGame [43].GetComponent<HiddenObject>().translatedWord = LanguageManager.pipe;
        // Index 44 is the last one written, so indexes 0 to 44 cover 45 objects. Any list entries
        // beyond that keep whatever translatedWord they already had.
        gameController.hiddenObjectsInThisGame [44].GetComponent<HiddenObject>().translatedWord = LanguageManager.scroll;

        // Called last, so the base start-up sees level, levelTA and all 45 words already in place.
        // Moving this call above the assignments would let the base run with the earlier values.
        base.Start ();
    }
}
