/// <summary>
/// Sets up level 6 of the hidden-object game in a single Start override. It stores LEVEL_6 and
/// LEVEL_6_TA in the inherited level fields, gives a LanguageManager word to each of the first 45
/// hidden objects, and then calls the base Start. The path has no branches, so every step runs on
/// every start-up unless a list entry is missing or lacks a HiddenObject component; in that case an
/// exception ends the method early. The index alone decides each object's word, so the controller's
/// list order and the order of the lines below must stay in step.
/// </summary>
public class Level6GameX : LevelXGameXBaseClass {
    /// <summary>
    /// Any extra set-up for this level must go before the final base.Start call if the base
    /// start-up is to see it.
    /// </summary>
    protected override void Start () {
        // No line before base.Start reads level. What matters is that it is set before the base
        // call, not where it sits among the assignments.
        level = Enums.WorldLevels.LEVEL_6;
        // levelTA takes the matching LEVEL_6_TA value. Changing one of the pair without the other
        // leaves the two fields naming different levels.
        levelTA = Enums.WorldLevels.LEVEL_6_TA;
        // Element 0 gets Jug. GetComponent is called again on every line, so each assignment looks
        // up the component on its own element only.
        gameController.hiddenObjectsInThisGame [0].GetComponent<HiddenObject>().translatedWord = LanguageManager.Jug;
        gameController.hiddenObjectsInThisGame [1].GetComponent<HiddenObject>().translatedWord = LanguageManager.hammer;
        gameController.hiddenObjectsInThisGame [2].GetComponent<HiddenObject>().translatedWord = LanguageManager.ball;
        gameController.hiddenObjectsInThisGame [3].GetComponent<HiddenObject>().translatedWord = LanguageManager.pumpkin;
        gameController.hiddenObjectsInThisGame [4].GetComponent<HiddenObject>().translatedWord = LanguageManager.backpack;
        gameController.hiddenObjectsInThisGame [5].GetComponent<HiddenObject>().translatedWord = LanguageManager.Awl;
        gameController.hiddenObjectsInThisGame [6].GetComponent<HiddenObject>().translatedWord = LanguageManager.harp;
        gameController.hiddenObjectsInThisGame [7].GetComponent<HiddenObject>().translatedWord = LanguageManager.Bone;
        gameController.hiddenObjectsInThisGame [8].GetComponent<HiddenObject>().translatedWord = LanguageManager.notebook;
        gameController.hiddenObjectsInThisGame [9].GetComponent<HiddenObject>().translatedWord = LanguageManager.baseballBat;
        gameController.hiddenObjectsInThisGame [10].GetComponent<HiddenObject>().translatedWord = LanguageManager.stool;
        gameController.hiddenObjectsInThisGame [11].GetComponent<HiddenObject>().translatedWord = LanguageManager.cap;
        gameController.hiddenObjectsInThisGame [12].GetComponent<HiddenObject>().translatedWord = LanguageManager.egg;
        // chain at index 13 is the same member that Level7GameX uses at index 10 and Level8GameX
        // at index 20.
        gameController.hiddenObjectsInThisGame [13].GetComponent<HiddenObject>().translatedWord = LanguageManager.chain;
        gameController.hiddenObjectsInThisGame [14].GetComponent<HiddenObject>().translatedWord = LanguageManager.cauldron;
        // Potion at index 15 is reused by Level7GameX at index 23 and Level8GameX at index 33, so
        // its LanguageManager value feeds three levels.
        gameController.hiddenObjectsInThisGame [15].GetComponent<HiddenObject>().translatedWord = LanguageManager.Potion;
        gameController.hiddenObjectsInThisGame [16].GetComponent<HiddenObject>().translatedWord = LanguageManager.skull;
        gameController.hiddenObjectsInThisGame [17].GetComponent<HiddenObject>().translatedWord = LanguageManager.WitchHat;
        gameController.hiddenObjectsInThisGame [18].GetComponent<HiddenObject>().translatedWord = LanguageManager.Coal;
        gameController.hiddenObjectsInThisGame [19].GetComponent<HiddenObject>().translatedWord = LanguageManager.diamond;
        gameController.hiddenObjectsInThisGame [20].GetComponent<HiddenObject>().translatedWord = LanguageManager.FlowerPot;
        gameController.hiddenObjectsInThisGame [21].GetComponent<HiddenObject>().translatedWord = LanguageManager.garlic;
        gameController.hiddenObjectsInThisGame [22].GetComponent<HiddenObject>().translatedWord = LanguageManager.Stake;
        gameController.hiddenObjectsInThisGame [23].GetComponent<HiddenObject>().translatedWord = LanguageManager.Tarantula;
        gameController.hiddenObjectsInThisGame [24].GetComponent<HiddenObject>().translatedWord = LanguageManager.HandMirror;
        gameController.hiddenObjectsInThisGame [25].GetComponent<HiddenObject>().translatedWord = LanguageManager.scroll;
        // redRose is a separate LanguageManager member from Rose, which Level7GameX uses at index
        // 38.
        gameController.hiddenObjectsInThisGame [26].GetComponent<HiddenObject>().translatedWord = LanguageManager.redRose;
        gameController.hiddenObjectsInThisGame [27].GetComponent<HiddenObject>().translatedWord = LanguageManager.Peas;
        gameController.hiddenObjectsInThisGame [28].GetComponent<HiddenObject>().translatedWord = LanguageManager.Bench;
        gameController.hiddenObjectsInThisGame [29].GetComponent<HiddenObject>().translatedWord = LanguageManager.Sage;
        gameController.hiddenObjectsInThisGame [30].GetComponent<HiddenObject>().translatedWord = LanguageManager.Toad;
        gameController.hiddenObjectsInThisGame [31].GetComponent<HiddenObject>().translatedWord = LanguageManager.Soap;
        gameController.hiddenObjectsInThisGame [32].GetComponent<HiddenObject>().translatedWord = LanguageManager.RitualKnife;
        gameController.hiddenObjectsInThisGame [33].GetComponent<HiddenObject>().translatedWord = LanguageManager.spear;
        gameController.hiddenObjectsInThisGame [34].GetComponent<HiddenObject>().translatedWord = LanguageManager.GrapplingHook;
        gameController.hiddenObjectsInThisGame [35].GetComponent<HiddenObject>().translatedWord = LanguageManager.Rune;
        gameController.hiddenObjectsInThisGame [36].GetComponent<HiddenObject>().translatedWord = LanguageManager.SpiderWeb;
        // Letters at index 37 is not the same member as letter, which Level5GameX uses at index
        // 22.
        gameController.hiddenObjectsInThisGame [37].GetComponent<HiddenObject>().translatedWord = LanguageManager.Letters;
        gameController.hiddenObjectsInThisGame [38].GetComponent<HiddenObject>().translatedWord = LanguageManager.feather;
        gameController.hiddenObjectsInThisGame [39].GetComponent<HiddenObject>().translatedWord = LanguageManager.Tweezers;
        gameController.hiddenObjectsInThisGame [40].GetComponent<HiddenObject>().translatedWord = LanguageManager.pencil;
        gameController.hiddenObjectsInThisGame [41].GetComponent<HiddenObject>().translatedWord = LanguageManager.Acorn;
        gameController.hiddenObjectsInThisGame [42].GetComponent<HiddenObject>().translatedWord = LanguageManager.screwdriver;
        gameController.hiddenObjectsInThisGame [43].GetComponent<HiddenObject>().translatedWord = LanguageManager.PoppyFlower;
        // Cork at index 44 is the final write. A list of exactly 45 entries is fully labelled
        // here, and a shorter one throws at its first missing index.
        gameController.hiddenObjectsInThisGame [44].GetComponent<HiddenObject>().translatedWord = LanguageManager.Cork;

        // The base start-up runs after this level's fields and words are set, so it works with
        // them rather than with earlier values.
        base.Start ();
    }
}
