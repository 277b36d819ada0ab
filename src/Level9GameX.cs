/*
 * Sets up one hidden-object scene when it starts. It records which world level and timed-mode
 * level the scene stands for, gives each of the scene's forty-five hidden objects its display word
 * from LanguageManager, and then hands off to the shared setup in the base class. The object list
 * comes from the inherited gameController, and each entry is read through its HiddenObject
 * component. Words are matched to objects only by position, so the order of that list decides
 * which word each object shows.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Overrides only Start and declares no fields of its own, so everything it writes lives on
/// inherited members: level, levelTA and gameController.
/// </summary>
public class Level9GameX : LevelXGameXBaseClass
{
    //These lines initialize the class.
    protected override void Start()
    {
        // Sets this scene's world level and its timed-mode level; both must be assigned
        // before base.Start(), which runs the shared setup and comes last in this method.
        level = Enums.WorldLevels.LEVEL_9;
        levelTA = Enums.WorldLevels.LEVEL_9_TA;
        //These lines set the translated values of the hidden objects.
        gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.hat;
        // Each assignment copies whatever string LanguageManager holds when Start runs. If the
        // language changes later, objects keep the old word unless something assigns it again. If
        // an entry lacks a HiddenObject component, GetComponent returns null and this line throws.
        gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.notebook;
        gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.chessSet;
        gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.iron;
        gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.padlock;
        gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.wheel;
        gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.lamp;
        gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.statue;
        // Some LanguageManager member names here start with a capital letter and others do not.
        // Each must match its declaration exactly, because C# names are case-sensitive.
        gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.Jug;
        gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.Rose;
        gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.gramophone;
        gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.Potion;
        gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.axe;
        gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.butterfly;
        gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.ring;
        gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.Scepter;
        gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.pumpkin;
        gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.feather;
        gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.ladybug;
        gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.rope;
        gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.lipstick;
        gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.paperClip;
        // Every index from 0 to 44 appears exactly once. Reordering objects in the scene's list
        // therefore swaps the words they show without any error, which makes a misplaced object
        // easy to miss.
        gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.SpiderWeb;
        gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.spoon;
        gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.broccoli;
        gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.spider;
        gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.bucket;
        gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.nest;
        gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.teapot;
        gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.chain;
        gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.apple;
        gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.moustache;
        gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.boot;
        gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.Tiara;
        gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.umbrella;
        gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.scroll;
        gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.Scalpel;
        gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.diamond;
        gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.gingerbreadMan;
        gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.SnailsShell;
        gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.GoldenEgg;
        gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.Coin;
        gameController.hiddenObjectsInThisGame[42].GetComponent<HiddenObject>().translatedWord = LanguageManager.horseshoe;
        gameController.hiddenObjectsInThisGame[43].GetComponent<HiddenObject>().translatedWord = LanguageManager.Cane;
        // Index 44 is the last one filled, so the list needs at least forty-five entries or the
        // indexer throws before base.Start() is reached. A forty-sixth object would need its own
        // line here, otherwise its translatedWord keeps whatever value it already had.
        gameController.hiddenObjectsInThisGame[44].GetComponent<HiddenObject>().translatedWord = LanguageManager.Wand;
        //This function is called to be sure all the inherited values are set.
        base.Start();
    }
}
