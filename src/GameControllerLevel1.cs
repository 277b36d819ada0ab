/*
 * Unlocks the level's hidden objects one at a time by enabling the 2D collider of the object named
 * by the first key in the inherited hiddenObjectsDictionary. A switch maps each of 45 names to a
 * fixed slot in the inherited hiddenObjectsInThisGame collection, from "Wheel" at slot 0 to
 * "Shackles" at slot 44, so that collection's order must match this table. After the switch the
 * key is removed, so the next call moves on to whatever key the dictionary now yields first.
 * Repeated calls drain the dictionary, and each call unlocks at most one object.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Level-specific subclass that supplies only the name-to-slot table; the dictionary and object
/// collection it reads come from GameControllerBaseClass.
/// </summary>
public class GameControllerLevel1: GameControllerBaseClass {
  /// <summary>
  /// Each call consumes exactly one dictionary entry when any remain, enabling a collider only if
  /// that entry's key is in the table below.
  /// </summary>
  public override void EnableCollider() {
    // With an empty dictionary nothing is enabled or removed, so extra calls after every object is
    // unlocked do nothing.
    if (hiddenObjectsDictionary.Count > 0) {
      // Switching on a string compares the whole text exactly and case-sensitively, so a key such
      // as "apple" or "Teddy  Bear" matches no case. First() and the removal below both read the
      // same entry, because the dictionary is not changed between them.
      switch(hiddenObjectsDictionary.First().Key) {
      // Example: if the first key is "Wheel", slot 0's Collider2D is enabled. That object must
      // carry a Collider2D, or GetComponent yields null and the assignment throws.
      case "Wheel":
        hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
        break;
      case "Apple":
        hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
        break;
      case "Broom":
        hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
        break;
      case "Statue":
        hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
        break;
      case "Flower":
        hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
        break;
      case "Gemstone":
        hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
        break;
      case "Grapes":
        hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
        break;
      case "Flashlight":
        hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
        break;
      case "Hammer":
        hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
        break;
      case "Fork":
        hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
        break;
      case "Cane":
        hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
        break;
      case "Avocado":
        hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
        break;
      case "Padlock":
        hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
        break;
      case "Bag":
        hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
        break;
      case "Gear":
        hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
        break;
      // Multi-word keys such as "Teddy Bear" must include the single space exactly as written
      // here.
      case "Teddy Bear":
        hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
        break;
      case "Sneaker":
        hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
        break;
      case "Flower Pot":
        hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
        break;
      case "Nest":
        hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
        break;
      case "Tomato":
        hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;
        break;
      case "Butterfly":
        hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
        break;
      case "Mortar and Pestle":
        hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
        break;
      case "Rope":
        hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
        break;
      case "Turban":
        hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
        break;
      case "Mushroom":
        hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
        break;
      case "Stake":
        hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
        break;
      case "Jug":
        hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
        break;
      case "Axe":
        hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
        break;
      case "Pearl":
        hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
        break;
      case "Feather":
        hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
        break;
      case "Spider Web":
        hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
        break;
      case "SUV":
        hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
        break;
      case "Wand":
        hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
        break;
      case "Tiara":
        hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
        break;
      case "Hand Mirror":
        hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
        break;
      case "Talisman":
        hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
        break;
      case "Seashell":
        hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
        break;
      case "Spear":
        hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
        break;
      case "Magic Lamp":
        hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
        break;
      case "Key":
        hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
        break;
      case "Bowl":
        hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
        break;
      case "Spider":
        hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
        break;
      case "Pinecone":
        hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
        break;
      case "Book":
        hiddenObjectsInThisGame[43].GetComponent<Collider2D>().enabled = true;
        break;
      // This is the highest slot, so hiddenObjectsInThisGame needs at least 45 entries for every
      // case to index safely.
      case "Shackles":
        hiddenObjectsInThisGame[44].GetComponent<Collider2D>().enabled = true;
        break;
      }
      // The key is removed even when no case matched, so an unrecognised name is dropped without
      // enabling anything. Example: with keys "Apple" then "Broom", the first call enables slot 1
      // and removes "Apple", and the next call handles "Broom".
      hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
    }
  }
}
