/*
 * Runs one hidden-object scene on top of GameControllerBaseClass by overriding Awake and
 * EnableCollider. Awake does the base setup first. Only for the first game of the current world-2
 * level, it then starts an asset check coroutine on the object tagged AssetsController.
 * EnableCollider takes one entry from hiddenObjectsDictionary per call: it reads the first entry's
 * name, maps it to a fixed slot in hiddenObjectsInThisGame, turns on that object's Collider2D and
 * removes the entry. The name is never compared with the object, so the slot order below must
 * match the order of hiddenObjectsInThisGame.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameControllerLevel6 : GameControllerBaseClass
{
	protected override void Awake()
	{		
		base.Awake ();

		// The asset check runs only when this level's entry in world2GameNumberInLevel is exactly
		// 1. Any other value, such as 2, skips it, so later games of the same level start no
		// coroutine.
		if (GeneralSettings.world2GameNumberInLevel [GeneralSettings.world2CurrentLevel] == 1) {
			if (GameObject.FindGameObjectWithTag ("AssetsController") != null) {
				// The tag search is repeated here rather than reused from the test above. The
				// coroutine is started on this component, so Unity stops it if this controller's
				// object is destroyed or deactivated.
				StartCoroutine (GameObject.FindGameObjectWithTag ("AssetsController").GetComponent<AssetsController> ()
						.CheckAsset (false, Enums.TypeOfFilesForDownload.SCENE, 7));
			}
		}
	}

	public override void EnableCollider(){
		if(hiddenObjectsDictionary.Count > 0){
			// A string switch in C# uses ordinal, case-sensitive equality, so "diamond" or
			// "Diamond " matches no case.
			switch(hiddenObjectsDictionary.First().Key){
			case "Jug":
				hiddenObjectsInThisGame[0].GetComponent<Collider2D>().enabled = true;
				break;
			case "Hammer":
				hiddenObjectsInThisGame[1].GetComponent<Collider2D>().enabled = true;
				break;
			case "Ball":
				hiddenObjectsInThisGame[2].GetComponent<Collider2D>().enabled = true;
				break;
			case "Pumpkin":
				hiddenObjectsInThisGame[3].GetComponent<Collider2D>().enabled = true;
				break;
			case "Backpack":
				hiddenObjectsInThisGame[4].GetComponent<Collider2D>().enabled = true;
				break;
			case "Awl":
				hiddenObjectsInThisGame[5].GetComponent<Collider2D>().enabled = true;
				break;
			case "Harp":
				hiddenObjectsInThisGame[6].GetComponent<Collider2D>().enabled = true;
				break;
			case "Bone":
				hiddenObjectsInThisGame[7].GetComponent<Collider2D>().enabled = true;
				break;
			case "Notebook":
				hiddenObjectsInThisGame[8].GetComponent<Collider2D>().enabled = true;
				break;
			case "Baseball Bat":
				hiddenObjectsInThisGame[9].GetComponent<Collider2D>().enabled = true;
				break;
			case "Stool":
				hiddenObjectsInThisGame[10].GetComponent<Collider2D>().enabled = true;
				break;
			case "Cap":
				hiddenObjectsInThisGame[11].GetComponent<Collider2D>().enabled = true;
				break;
			case "Egg":
				hiddenObjectsInThisGame[12].GetComponent<Collider2D>().enabled = true;
				break;
			case "Chain":
				hiddenObjectsInThisGame[13].GetComponent<Collider2D>().enabled = true;
				break;
			case "Cauldron":
				hiddenObjectsInThisGame[14].GetComponent<Collider2D>().enabled = true;
				break;
			case "Potion":
				hiddenObjectsInThisGame[15].GetComponent<Collider2D>().enabled = true;
				break;
			case "Skull":
				hiddenObjectsInThisGame[16].GetComponent<Collider2D>().enabled = true;
				break;
			case "Witch Hat":
				hiddenObjectsInThisGame[17].GetComponent<Collider2D>().enabled = true;
				break;
			case "Coal":
				hiddenObjectsInThisGame[18].GetComponent<Collider2D>().enabled = true;
				break;
			// For example, if the first key is "Diamond", slot 19 gets its collider enabled,
			// "Diamond" is removed below, and the next call reads whichever entry then comes
			// first.
			case "Diamond":
				hiddenObjectsInThisGame[19].GetComponent<Collider2D>().enabled = true;;
				break;
			case "Flower Pot":
				hiddenObjectsInThisGame[20].GetComponent<Collider2D>().enabled = true;
				break;
			case "Garlic":
				hiddenObjectsInThisGame[21].GetComponent<Collider2D>().enabled = true;
				break;
			case "Stake":
				hiddenObjectsInThisGame[22].GetComponent<Collider2D>().enabled = true;
				break;
			case "Tarantula":
				hiddenObjectsInThisGame[23].GetComponent<Collider2D>().enabled = true;
				break;
			case "Hand Mirror":
				hiddenObjectsInThisGame[24].GetComponent<Collider2D>().enabled = true;
				break;
			case "Scroll":
				hiddenObjectsInThisGame[25].GetComponent<Collider2D>().enabled = true;
				break;
			case "Red Rose":
				hiddenObjectsInThisGame[26].GetComponent<Collider2D>().enabled = true;
				break;
			case "Peas":
				hiddenObjectsInThisGame[27].GetComponent<Collider2D>().enabled = true;
				break;
			case "Bench":
				hiddenObjectsInThisGame[28].GetComponent<Collider2D>().enabled = true;
				break;
			case "Sage":
				hiddenObjectsInThisGame[29].GetComponent<Collider2D>().enabled = true;
				break;
			case "Toad":
				hiddenObjectsInThisGame[30].GetComponent<Collider2D>().enabled = true;
				break;
			case "Soap":
				hiddenObjectsInThisGame[31].GetComponent<Collider2D>().enabled = true;
				break;
			case "Ritual Knife":
				hiddenObjectsInThisGame[32].GetComponent<Collider2D>().enabled = true;
				break;
			case "Spear":
				hiddenObjectsInThisGame[33].GetComponent<Collider2D>().enabled = true;
				break;
			case "Grappling Hook":
				hiddenObjectsInThisGame[34].GetComponent<Collider2D>().enabled = true;
				break;
			case "Rune":
				hiddenObjectsInThisGame[35].GetComponent<Collider2D>().enabled = true;
				break;
			case "Spider Web":
				hiddenObjectsInThisGame[36].GetComponent<Collider2D>().enabled = true;
				break;
			case "Letters":
				hiddenObjectsInThisGame[37].GetComponent<Collider2D>().enabled = true;
				break;
			case "Feather":
				hiddenObjectsInThisGame[38].GetComponent<Collider2D>().enabled = true;
				break;
			case "Tweezers":
				hiddenObjectsInThisGame[39].GetComponent<Collider2D>().enabled = true;
				break;
			case "Pencil":
				hiddenObjectsInThisGame[40].GetComponent<Collider2D>().enabled = true;
				break;
			case "Acorn":
				hiddenObjectsInThisGame[41].GetComponent<Collider2D>().enabled = true;
				break;
			case "Screwdriver":
				hiddenObjectsInThisGame[42].GetComponent<Collider2D>().enabled = true;
				break;
			case "Poppy":
				hiddenObjectsInThisGame[43].GetComponent<Collider2D>().enabled = true;
				break;
			case "Cork":
				// Slot 44 is the highest index in the map, so every case can only succeed if
				// hiddenObjectsInThisGame holds at least 45 objects.
				hiddenObjectsInThisGame[44].GetComponent<Collider2D>().enabled = true;
				break;
			}
			// Removal happens whether or not a case matched, so an unknown name is dropped without
			// enabling anything. First() returns the same entry the switch used, because nothing
			// changed the dictionary in between. If the switch throws, this line is never reached
			// and the entry stays.
			hiddenObjectsDictionary.Remove(hiddenObjectsDictionary.First().Key);
		}
	}
}
