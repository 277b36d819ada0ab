/*
 * Controls a hidden-object scene as a subclass of GameControllerBaseClass, adding a startup asset
 * check and a level-specific collider map. Awake calls the base setup first. When the current
 * world-2 level is on its first game, it starts CheckAsset as a coroutine on the
 * AssetsController-tagged object. Each EnableCollider call consumes one entry of
 * hiddenObjectsDictionary: the entry's name picks a fixed index in hiddenObjectsInThisGame, that
 * object's Collider2D is enabled, and the entry is removed. Keeping the names in the switch
 * aligned with the object order is what makes the right object become active.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameControllerLevel7 : GameControllerBaseClass
{
	protected override void Awake()
	{		
		base.Awake ();

		// The check is gated on world2GameNumberInLevel for the current level being 1. Any other
		// value leaves the asset check out of this Awake.
		if (GeneralSettings.world2GameNumberInLevel [GeneralSettings.world2CurrentLevel] == 1) {
			if (GameObject.FindGameObjectWithTag ("AssetsController") != null) {
				// If no object has the AssetsController tag, the outer test skips this, and no
				// coroutine is started.
				StartCoroutine (GameObject.FindGameObjectWithTag ("AssetsController").GetComponent<AssetsController> ()
						.CheckAsset (false, Enums.TypeOfFilesForDownload.SCENE, 8));
			}
		}
	}

	public override void EnableCollider(){
		// Calling this on an empty dictionary does nothing, so extra calls after every name has
		// been used have no effect.
		if(hiddenObjectsDictionary.Count > 0){
			// The same names can map to different slots in different levels. Here "Chain" is slot
			// 10, while the Level6 and Level8 controllers use other indices, so each level's map
			// must be edited against its own object order.
			switch(hiddenObjectsDictionary.First().Key){
			case "Abacus":
				hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
				break;
			case "Drum":
				hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
				break;
			case "Scoop":
				hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
				break;
			case "Shackles":
				hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
				break;
			case "Towel":
				hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
				break;
			case "Envelope":
				hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
				break;
			case "Padlock":
				hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
				break;
			case "Quill":
				hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
				break;
			case "Binoculars":
				hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
				break;
			case "Corkscrew":
				hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
				break;
			case "Chain":
				hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
				break;
			case "Bucket":
				hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
				break;
			case "Mask":
				hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
				break;
			case "Pipe":
				hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
				break;
			case "Pinecone":
				hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
				break;
			case "Teapot":
				hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
				break;
			case "Paintbrush":
				hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
				break;
			case "Anchor":
				hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
				break;
			case "Leek":
				hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
				break;
			case "Ribbon":
				// Worked case: a first key of "Ribbon" enables slot 19's collider, then "Ribbon"
				// is removed, and the following call moves on to the next entry.
				hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;;
				break;
			case "Rope":
				hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
				break;
			case "Statue":
				hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
				break;
			case "Spear":
				hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
				break;
			case "Potion":
				hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
				break;
			case "Epee":
				hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
				break;
			case "Cupcake":
				hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
				break;
			case "Headdress":
				hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
				break;
			case "Bracelet":
				hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
				break;
			case "Goblet":
				hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
				break;
			case "Star":
				hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
				break;
			case "Wooden Crate":
				hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
				break;
			case "Scalpel":
				hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
				break;
			case "Cane":
				hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
				break;
			case "Column":
				hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
				break;
			case "Telescope":
				hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
				break;
			case "Gnome":
				hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
				break;
			case "Compass":
				hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
				break;
			case "Pencil":
				hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
				break;
			case "Rose":
				hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
				break;
			case "Skull":
				hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
				break;
			case "Top Hat":
				hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
				break;
			case "Fish":
				hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
				break;
			case "Quiver":
				hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
				break;
			case "Apple":
				hiddenObjectsInThisGame[43].GetComponent<Collider2D>().enabled = true;
				break;
			case "Sickle":
				// "Sickle" uses index 44, the last slot, so hiddenObjectsInThisGame must hold 45
				// objects for all 45 names to succeed.
				hiddenObjectsInThisGame[44].GetComponent<Collider2D>().enabled = true;
				break;
			}
			// The entry is removed after the switch even when no case matched, so a misspelled
			// name is consumed silently. Because removal follows the switch, an exception while
			// enabling the collider keeps the entry for the next call.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
}
