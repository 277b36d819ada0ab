/*
 * Turns on the 2D collider of one hidden object per call, chosen by the first key the shared
 * dictionary of remaining names enumerates, then drops that key so the next call moves on. A fixed
 * switch maps each of the 45 names used in this level to a slot from 0 to 44 in the inherited
 * object collection, so the scene's list of objects must be ordered to match. Repeated calls walk
 * through the dictionary one entry at a time until it is empty, after which a call does nothing.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Subclass for one level whose only added behavior is the name-to-slot table below; the dictionary
/// and the object collection it reads are inherited from the base class.
/// </summary>
public class GameControllerLevel10 : GameControllerBaseClass
{
    /// <summary>
    /// A call on a non-empty dictionary consumes one entry whether or not its name matches a case,
    /// and enables at most one collider; nothing is returned, so callers see the effect only
    /// through the collider and the smaller dictionary.
    /// </summary>
    public override void EnableCollider()
    {
        // An empty dictionary means every name has been handled, and skipping here also keeps
        // First() from throwing on an empty sequence.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // The key is matched by exact, case-sensitive string comparison, so spacing and
            // spelling must agree with the dictionary; for example, if the first key is "Coal",
            // the case below sets the collider on element 2 and the later Remove deletes "Coal".
            switch (hiddenObjectsDictionary.First().Key)
            {
                // Slot numbers follow case order: the first case uses element 0 and each later
                // case the next index, so inserting a name mid-list means renumbering every case
                // after it and reordering the scene's objects to match.
                case "Umbrella":
                    {
                        hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Apple":
                    {
                        hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Coal":
                    {
                        hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Spear":
                    {
                        hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Heart":
                    {
                        hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Rose":
                    {
                        hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Bow":
                    {
                        hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Mug":
                    {
                        hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Wheel":
                    {
                        hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                // Multi-word names keep their inner space, so a key written as "AlarmClock" would
                // match no case and would only be removed.
                case "Alarm Clock":
                    {
                        hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                // This level uses the plural "Mushrooms"; a singular key would fall through and
                // enable nothing.
                case "Mushrooms":
                    {
                        hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Balloon":
                    {
                        hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Toothbrush":
                    {
                        hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Violin":
                    {
                        hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Baseball Bat":
                    {
                        hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Chair":
                    {
                        hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Pillow":
                    {
                        hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Teapot":
                    {
                        hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Tarantula":
                    {
                        hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Cooking Pot":
                    {
                        hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Fork":
                    {
                        hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Flashlight":
                    {
                        hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Binoculars":
                    {
                        hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Gemstone":
                    {
                        hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Cookie":
                    {
                        hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Hat":
                    {
                        hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Treasure Chest":
                    {
                        hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Pineapple":
                    {
                        hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Basket":
                    {
                        hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Ball":
                    {
                        hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Gnome":
                    {
                        hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Sponge":
                    {
                        hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Apricot":
                    {
                        hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Tire":
                    {
                        hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Trombone":
                    {
                        hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Hammer":
                    {
                        hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Pipe":
                    {
                        hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Wand":
                    {
                        hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Cane":
                    {
                        hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Flute":
                    {
                        hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                // The same name can sit in a different slot in another level, as "Unicorn Horn"
                // does (40 here, 20 in level 2), so a table cannot be copied between levels
                // without renumbering.
                case "Unicorn Horn":
                    {
                        hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Earrings":
                    {
                        hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Tiara":
                    {
                        hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Butterfly":
                    {
                        hiddenObjectsInThisGame[43].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                // The last case uses element 44, so the collection needs at least 45 elements,
                // each carrying a Collider2D; a shorter collection throws an out-of-range error
                // when a late name comes up, and an element without the component fails on the
                // .enabled assignment.
                case "Stake":
                    {
                        hiddenObjectsInThisGame[44].GetComponent<Collider2D>().enabled = true;
                    }
                    break;
            }

            // Removal must follow the switch, because the switch reads First().Key and removing
            // first would make it act on the following entry instead; nothing changes the
            // dictionary in between, so this First() returns the key just handled. A key that
            // matched no case is still removed here. Example: if the dictionary enumerates
            // "Umbrella" then "Apple", the first call enables element 0 and leaves only "Apple",
            // the second enables element 1, and a third finds the dictionary empty.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
