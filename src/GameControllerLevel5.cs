/*
 * Runs a level whose hidden objects unlock one at a time, and may start an asset check when the
 * level loads. On Awake it first runs the base setup. If the world-2 settings report game number 1
 * for the current level, it starts the AssetsController's CheckAsset coroutine. After that, each
 * EnableCollider call takes the first remaining name in the inherited hiddenObjectsDictionary,
 * enables the Collider2D of the object at that name's slot in hiddenObjectsInThisGame, and removes
 * the name until none remain.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class GameControllerLevel5 : GameControllerBaseClass
{
    /// <summary>
    /// Extends the base Awake rather than replacing it, so the inherited setup still happens before
    /// the level-specific check.
    /// </summary>
    protected override void Awake()
    {
        // Must come first so that any state the base class prepares in Awake exists before this
        // level does its own work.
        base.Awake();
        // The current level index selects an entry in world2GameNumberInLevel, and the asset check
        // starts only when that entry equals 1. Both values are static fields on GeneralSettings,
        // so they must be set before this scene's Awake runs.
        if (GeneralSettings.world2GameNumberInLevel[GeneralSettings.world2CurrentLevel] == 1)
        {
            // The null check lets the level run without an AssetsController in the scene. The tag
            // lookup is repeated on the next line, so the object found there is the one just
            // checked. The coroutine is started on this component, so Unity stops it if this
            // object is disabled or destroyed.
            if (GameObject.FindGameObjectWithTag("AssetsController") != null)
                StartCoroutine(GameObject.FindGameObjectWithTag("AssetsController").GetComponent<AssetsController>().CheckAsset(false, Enums.TypeOfFilesForDownload.SCENE, 6));
        }
    }

    /// <summary>
    /// Each call makes the next pending object clickable by enabling its Collider2D, and consumes
    /// one dictionary entry.
    /// </summary>
    public override void EnableCollider()
    {
        // First() throws on an empty sequence, so this guard turns calls made after all names are
        // used into no-ops.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Matching is exact and case-sensitive. A key with no case enables nothing, but it is
            // still removed afterwards, so it is skipped without any error.
            switch (hiddenObjectsDictionary.First().Key)
            {
                // Slots 0 to 44 follow case order. hiddenObjectsInThisGame must therefore hold at
                // least 45 objects, each with a Collider2D, or this assignment throws.
                case "Trash Can":
                    hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pizza":
                    hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Kiwi":
                    hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    break;
                // "Tennis Ball" is slot 3 here but slot 21 in the level 4 table, so the index
                // belongs to the level's scene array, not to the name.
                case "Tennis Ball":
                    hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ship":
                    hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Cane":
                    hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Tennis Racket":
                    hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Wand":
                    hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Gourd":
                    hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Frying Pan":
                    hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Balloon":
                    hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Globe":
                    hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hat":
                    hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Book":
                    hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Corn":
                    hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Button":
                    hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pen":
                    hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ice Cream":
                    hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Camera":
                    hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Sunglasses":
                    hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Palette":
                    hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Pillow":
                    hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Letter":
                    hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Hammer":
                    hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    break;
                // Example: if "Money" is first, slot 24 is enabled and "Money" is removed, and the
                // next call moves on to whichever entry First() then returns.
                case "Money":
                    hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Screw":
                    hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Broom":
                    hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Suitcase":
                    hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Paw Print":
                    hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Safety Pin":
                    hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Golf Club":
                    hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Dumbbell":
                    hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Brooch":
                    hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Ring":
                    hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Moth":
                    hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Crown":
                    hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Avocado":
                    hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Flower":
                    hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Emerald":
                    hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Earring":
                    hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Loupe":
                    hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Broccoli":
                    hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Boot":
                    hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
                    break;
                case "Needle":
                    hiddenObjectsInThisGame[43].GetComponent<Collider2D>().enabled = true;
                    break;
                // Last case, slot 44. "Statue" appears in every level table with a different slot
                // each time, so copying a case from another level needs its index rechecked.
                case "Statue":
                    hiddenObjectsInThisGame[44].GetComponent<Collider2D>().enabled = true;
                    break;
            }
            // No code between the switch and this line changes the dictionary, so the repeated
            // First() yields the key just handled, and exactly that entry is removed whether or
            // not a case matched.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }

}
