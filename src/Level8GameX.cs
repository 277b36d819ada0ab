/*
 * Sets up level 8 of the hidden-object game. Start writes LEVEL_8 and LEVEL_8_TA into the
 * inherited level fields. It then labels 45 hidden objects, found by index in
 * gameController.hiddenObjectsInThisGame, with LanguageManager words through each object's
 * HiddenObject component, and finally calls the base Start. The order of these lines must match
 * the list order, because position alone pairs an object with its word.
 */
using UnityEngine.UI;
/// <summary>
/// Subclass of LevelXGameXBaseClass whose only addition is this Start override; it declares no
/// fields.
/// </summary>
public class Level8GameX : LevelXGameXBaseClass {
    /// <summary>
    /// Preconditions: gameController is set, its list has at least 45 entries, and each entry has a
    /// HiddenObject component. If any of these fails, an exception stops the method before
    /// base.Start.
    /// </summary>
    protected override void Start () {
        // Set before the base call, so the base start-up reads LEVEL_8 rather than any earlier
        // value.
        level = Enums.WorldLevels.LEVEL_8;
        // The matching _TA value. Like every level class here, this one sets both fields as a
        // pair.
        levelTA = Enums.WorldLevels.LEVEL_8_TA;
        // chair goes to index 0, and the following lines fill indexes 1 to 44 in order with no
        // gaps.
        gameController.hiddenObjectsInThisGame [0].GetComponent<HiddenObject>().translatedWord = LanguageManager.chair;
        // topHat at index 1 is shared with Level7GameX index 40.
        gameController.hiddenObjectsInThisGame [1].GetComponent<HiddenObject>().translatedWord = LanguageManager.topHat;
        gameController.hiddenObjectsInThisGame [2].GetComponent<HiddenObject>().translatedWord = LanguageManager.bag;
        gameController.hiddenObjectsInThisGame [3].GetComponent<HiddenObject>().translatedWord = LanguageManager.trophy;
        gameController.hiddenObjectsInThisGame [4].GetComponent<HiddenObject>().translatedWord = LanguageManager.Gun;
        gameController.hiddenObjectsInThisGame [5].GetComponent<HiddenObject>().translatedWord = LanguageManager.key;
        gameController.hiddenObjectsInThisGame [6].GetComponent<HiddenObject>().translatedWord = LanguageManager.Handprint;
        gameController.hiddenObjectsInThisGame [7].GetComponent<HiddenObject>().translatedWord = LanguageManager.toothbrush;
        gameController.hiddenObjectsInThisGame [8].GetComponent<HiddenObject>().translatedWord = LanguageManager.star;
        gameController.hiddenObjectsInThisGame [9].GetComponent<HiddenObject>().translatedWord = LanguageManager.towel;
        gameController.hiddenObjectsInThisGame [10].GetComponent<HiddenObject>().translatedWord = LanguageManager.spoon;
        gameController.hiddenObjectsInThisGame [11].GetComponent<HiddenObject>().translatedWord = LanguageManager.Gemstone;
        gameController.hiddenObjectsInThisGame [12].GetComponent<HiddenObject>().translatedWord = LanguageManager.Belt;
        // alarmClock at index 13 is also Level4GameX's index 18.
        gameController.hiddenObjectsInThisGame [13].GetComponent<HiddenObject>().translatedWord = LanguageManager.alarmClock;
        gameController.hiddenObjectsInThisGame [14].GetComponent<HiddenObject>().translatedWord = LanguageManager.onion;
        gameController.hiddenObjectsInThisGame [15].GetComponent<HiddenObject>().translatedWord = LanguageManager.butterfly;
        gameController.hiddenObjectsInThisGame [16].GetComponent<HiddenObject>().translatedWord = LanguageManager.glasses;
        gameController.hiddenObjectsInThisGame [17].GetComponent<HiddenObject>().translatedWord = LanguageManager.sword;
        gameController.hiddenObjectsInThisGame [18].GetComponent<HiddenObject>().translatedWord = LanguageManager.tulip;
        gameController.hiddenObjectsInThisGame [19].GetComponent<HiddenObject>().translatedWord = LanguageManager.Cooler;
        // chain at index 20 is the third use of this member, after Level6GameX index 13 and
        // Level7GameX index 10.
        gameController.hiddenObjectsInThisGame [20].GetComponent<HiddenObject>().translatedWord = LanguageManager.chain;
        gameController.hiddenObjectsInThisGame [21].GetComponent<HiddenObject>().translatedWord = LanguageManager.Cherry;
        gameController.hiddenObjectsInThisGame [22].GetComponent<HiddenObject>().translatedWord = LanguageManager.tire;
        gameController.hiddenObjectsInThisGame [23].GetComponent<HiddenObject>().translatedWord = LanguageManager.necklace;
        // book at index 24 also appears in Level4GameX at index 34 and Level5GameX at index 13.
        // Editing it in LanguageManager affects all three levels.
        gameController.hiddenObjectsInThisGame [24].GetComponent<HiddenObject>().translatedWord = LanguageManager.book;
        gameController.hiddenObjectsInThisGame [25].GetComponent<HiddenObject>().translatedWord = LanguageManager.loupe;
        gameController.hiddenObjectsInThisGame [26].GetComponent<HiddenObject>().translatedWord = LanguageManager.gnome;
        gameController.hiddenObjectsInThisGame [27].GetComponent<HiddenObject>().translatedWord = LanguageManager.Lamppost;
        gameController.hiddenObjectsInThisGame [28].GetComponent<HiddenObject>().translatedWord = LanguageManager.phone;
        gameController.hiddenObjectsInThisGame [29].GetComponent<HiddenObject>().translatedWord = LanguageManager.Sandal;
        gameController.hiddenObjectsInThisGame [30].GetComponent<HiddenObject>().translatedWord = LanguageManager.gloves;
        gameController.hiddenObjectsInThisGame [31].GetComponent<HiddenObject>().translatedWord = LanguageManager.carrot;
        gameController.hiddenObjectsInThisGame [32].GetComponent<HiddenObject>().translatedWord = LanguageManager.fountainPen;
        // Potion at index 33 is shared with Level6GameX index 15 and Level7GameX index 23.
        gameController.hiddenObjectsInThisGame [33].GetComponent<HiddenObject>().translatedWord = LanguageManager.Potion;
        gameController.hiddenObjectsInThisGame [34].GetComponent<HiddenObject>().translatedWord = LanguageManager.coconut;
        gameController.hiddenObjectsInThisGame [35].GetComponent<HiddenObject>().translatedWord = LanguageManager.CoffeeBeans;
        gameController.hiddenObjectsInThisGame [36].GetComponent<HiddenObject>().translatedWord = LanguageManager.eggplant;
        gameController.hiddenObjectsInThisGame [37].GetComponent<HiddenObject>().translatedWord = LanguageManager.handsaw;
        gameController.hiddenObjectsInThisGame [38].GetComponent<HiddenObject>().translatedWord = LanguageManager.barrel;
        gameController.hiddenObjectsInThisGame [39].GetComponent<HiddenObject>().translatedWord = LanguageManager.kettle;
        gameController.hiddenObjectsInThisGame [40].GetComponent<HiddenObject>().translatedWord = LanguageManager.lemon;
        gameController.hiddenObjectsInThisGame [41].GetComponent<HiddenObject>().translatedWord = LanguageManager.scissors;
        gameController.hiddenObjectsInThisGame [42].GetComponent<HiddenObject>().translatedWord = LanguageManager.knife;
        gameController.hiddenObjectsInThisGame [43].GetComponent<HiddenObject>().translatedWord = LanguageManager.horseshoe;
        // Whip at index 44 is the last write. Indexes 0 to 44 make 45 labelled objects, and any
        // further list entries keep their earlier word.
        gameController.hiddenObjectsInThisGame [44].GetComponent<HiddenObject>().translatedWord = LanguageManager.Whip;

        // Called only after every assignment above succeeds, so the base start-up finds level 8's
        // fields and words already set.
        base.Start ();
    }
}
