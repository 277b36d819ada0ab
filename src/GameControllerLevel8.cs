/*
 * Extends GameControllerBaseClass for another hidden-object scene with its own startup asset check
 * and name-to-slot collider map. Awake runs the base setup first. It then starts the CheckAsset
 * coroutine on the AssetsController-tagged object, but only when the current world-2 level is on
 * game number 1. EnableCollider reads the first name left in hiddenObjectsDictionary and maps it
 * to an index in hiddenObjectsInThisGame. It enables that object's Collider2D and deletes the
 * name, so repeated calls activate objects one at a time in the dictionary's enumeration order.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameControllerLevel8 : GameControllerBaseClass
{
	protected override void Awake()
	{		
		base.Awake ();

		// Only a value of exactly 1 for the current level in world2GameNumberInLevel starts the
		// asset check. Any other game number skips it.
		if (GeneralSettings.world2GameNumberInLevel [GeneralSettings.world2CurrentLevel] == 1) {
			if (GameObject.FindGameObjectWithTag ("AssetsController") != null) {
				// CheckAsset is passed false, the SCENE file type and 9 as fixed arguments. It
				// runs as a coroutine owned by this controller rather than by the AssetsController
				// object.
				StartCoroutine (GameObject.FindGameObjectWithTag ("AssetsController").GetComponent<AssetsController> ()
							.CheckAsset (false, Enums.TypeOfFilesForDownload.SCENE, 9));
			}
		}
	}

	public override void EnableCollider(){
		// With nothing left in the dictionary the call returns without touching any collider.
		if(hiddenObjectsDictionary.Count > 0){
			// Ordinal, case-sensitive string matching decides the slot. A key that matches none of
			// the 45 names enables nothing, yet it is still removed below.
			switch(hiddenObjectsDictionary.First().Key){
			case "Chair":
				hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
				break;
			case "Top Hat":
				hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
				break;
			case "Bag":
				hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
				break;
			case "Trophy":
				hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
				break;
			case "Gun":
				hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
				break;
			case "Key":
				hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
				break;
			case "Handprint":
				hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
				break;
			case "Toothbrush":
				hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
				break;
			case "Star":
				hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
				break;
			case "Towel":
				hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
				break;
			case "Spoon":
				hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
				break;
			case "Gemstone":
				hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
				break;
			case "Belt":
				hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
				break;
			case "Alarm Clock":
				hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
				break;
			case "Onion":
				hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
				break;
			case "Butterfly":
				hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
				break;
			case "Glasses":
				hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
				break;
			case "Sword":
				hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
				break;
			case "Tulip":
				hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
				break;
			case "Cooler":
				hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;;
				break;
			// Example: if "Chain" is first, slot 20 is enabled and "Chain" is removed. In this
			// level, "Chain" points to a different slot than in the Level6 and Level7 maps.
			case "Chain":
				hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
				break;
			case "Cherry":
				hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
				break;
			case "Tire":
				hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
				break;
			case "Necklace":
				hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
				break;
			case "Book":
				hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
				break;
			case "Loupe":
				hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
				break;
			case "Gnome":
				hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
				break;
			case "Lamp Post":
				hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
				break;
			case "Phone":
				hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
				break;
			case "Sandal":
				hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
				break;
			case "Gloves":
				hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
				break;
			case "Carrot":
				hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
				break;
			case "Fountain Pen":
				hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
				break;
			case "Potion":
				hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
				break;
			case "Coconut":
				hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
				break;
			case "Coffee Beans":
				hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
				break;
			case "Eggplant":
				hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
				break;
			case "Handsaw":
				hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
				break;
			case "Barrel":
				hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
				break;
			case "Kettle":
				hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
				break;
			case "Lemon":
				hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
				break;
			case "Scissors":
				hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
				break;
			case "Knife":
				hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
				break;
			case "Horseshoe":
				hiddenObjectsInThisGame[43].GetComponent<Collider2D>().enabled = true;
				break;
			case "Whip":
				// "Whip" is slot 44, the highest index, so the map needs hiddenObjectsInThisGame
				// to contain at least 45 objects in this fixed order.
				hiddenObjectsInThisGame[44].GetComponent<Collider2D>().enabled = true;
				break;
			}
			// This line always deletes the entry the switch just read, since First() sees the same
			// unchanged dictionary. Each non-empty call therefore shrinks the count by exactly
			// one, unless enabling the collider threw first.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
}
