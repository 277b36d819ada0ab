/*
 * Enables the Collider2D of the hidden object whose name the shared dictionary yields first, then
 * removes that name, so each call advances by one entry. The switch fixes this level's 45 names to
 * slots 0 through 44 of the inherited object collection in case order. The level 10 table uses the
 * same structure but a different name list and different slots for the names both levels share.
 * Once the dictionary is empty, further calls change nothing.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Like the level 10 controller, this class supplies only its own name table, and the object
/// collection's order must agree with the case order here.
/// </summary>
public class GameControllerLevel2 : GameControllerBaseClass
{
    /// <summary>
    /// Called once per object to unlock; a call on a non-empty dictionary removes one entry even if
    /// no collider is enabled.
    /// </summary>
    public override void EnableCollider()
    {
        // Count is checked before First() because First() throws on an empty sequence; with zero
        // entries the method returns without touching any collider.
        if (hiddenObjectsDictionary.Count > 0)
        {
            // Only the first enumerated key is examined, so other pending names wait for later
            // calls; for example, if "Pen" comes first, element 8 is enabled and "Pen" is removed,
            // leaving the rest untouched.
            switch (hiddenObjectsDictionary.First().Key)
            {
                // Case order defines the index: "Flute" is element 0 here and each following case
                // takes the next integer, so the scene's object order and this list must change
                // together.
                case "Flute":
                    {
                        hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                // Key matching is exact and case-sensitive, so "Green Cap" needs its capital C and
                // single space.
                case "Green Cap":
                    {
                        hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Deer Brooch":
                    {
                        hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Dandelion":
                    {
                        hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Rolling Pin":
                    {
                        hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Pipe":
                    {
                        hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Crown":
                    {
                        hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Teapot":
                    {
                        hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Pen":
                    {
                        hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Pineapple":
                    {
                        hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Chess Piece":
                    {
                        hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Spool":
                    {
                        hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Acorn":
                    {
                        hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Bell":
                    {
                        hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Playing Cards":
                    {
                        hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Key":
                    {
                        hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Strawberry":
                    {
                        hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Basket":
                    {
                        hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Sword":
                    {
                        hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Clothespin":
                    {
                        hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Unicorn Horn":
                    {
                        hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                // Level 10 places "Umbrella" at element 0, but this level puts it at 21, so the
                // index for a name depends on the level's own table.
                case "Umbrella":
                    {
                        hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Jug":
                    {
                        hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Watch":
                    {
                        hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Broom":
                    {
                        hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Book":
                    {
                        hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Screwdriver":
                    {
                        hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Broccoli":
                    {
                        hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                // Names in this table need not appear in level 10, and the reverse; a key that
                // belongs only to the other level enables nothing here.
                case "Shoe":
                    {
                        hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Plate":
                    {
                        hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Scissors":
                    {
                        hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Pumpkin":
                    {
                        hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Comb":
                    {
                        hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Cane":
                    {
                        hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                // "Flashlight" is spelled as in level 10, though its slot differs there.
                case "Flashlight":
                    {
                        hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Mug":
                    {
                        hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                // The singular "Mushroom" is this level's key; the plural used by level 10 would
                // match nothing here.
                case "Mushroom":
                    {
                        hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Coconut":
                    {
                        hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Fork":
                    {
                        hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Earrings":
                    {
                        hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Arrow":
                    {
                        hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                // Element 41 serves the key "Spider"; a dictionary naming "Tarantula", as level 10
                // does, would fall through with no collider enabled.
                case "Spider":
                    {
                        hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Ball":
                    {
                        hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                case "Domino":
                    {
                        hiddenObjectsInThisGame[43].GetComponent<Collider2D>().enabled = true;
                    }
                    break;

                // The final case takes element 44, which sets the minimum collection size at 45;
                // an index past the end throws when this or another late case runs, and an element
                // lacking a Collider2D fails when .enabled is set.
                case "Flower":
                    {
                        hiddenObjectsInThisGame[44].GetComponent<Collider2D>().enabled = true;
                    }
                    break;
            }

            // Calling First() again works because nothing has changed the dictionary since the
            // switch read it, so the same key comes back and is deleted. Deleting it after the
            // switch, not before, keeps the enabled collider tied to the removed name. An
            // unmatched key, such as a misspelling, still reaches this line and is dropped, so
            // later calls will not revisit it.
            hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
        }
    }
}
