/*
 * Initializes the second level's hidden-object round. Start records LEVEL_2 and LEVEL_2_TA, gives
 * each of the 45 hidden-object slots in gameController a localized word by index, and then calls
 * the base Start. Word and object are paired only by array position, so these lines and the
 * scene's hidden-object order have to change together.
 */
using UnityEngine;

public class Level2GameX : LevelXGameXBaseClass {

	/// <summary>
	/// Unity invokes Start once before this behaviour's first frame. The override fills the
	/// per-level state that the base Start, called at the end, works with.
	/// </summary>
	protected override void Start(){

		// Marks this game as world level 2 for the base class.
		this.level = Enums.WorldLevels.LEVEL_2;
		// Supplies the level's TA counterpart, LEVEL_2_TA, alongside the main level value.
		this.levelTA = Enums.WorldLevels.LEVEL_2_TA;

		// Writes one localized word per slot: slot 0 is flute and slot 1 is GreenCap. Indices run
		// 0 to 44, so the array must have at least 45 entries. Each entry needs a HiddenObject
		// component, because GetComponent yields null when it is missing and the assignment then
		// throws.
		gameController.hiddenObjectsInThisGame[0].GetComponent<HiddenObject>().translatedWord = LanguageManager.flute;
		gameController.hiddenObjectsInThisGame[1].GetComponent<HiddenObject>().translatedWord = LanguageManager.GreenCap;
		gameController.hiddenObjectsInThisGame[2].GetComponent<HiddenObject>().translatedWord = LanguageManager.DeerBrooch;
		gameController.hiddenObjectsInThisGame[3].GetComponent<HiddenObject>().translatedWord = LanguageManager.Dandelion;
		gameController.hiddenObjectsInThisGame[4].GetComponent<HiddenObject>().translatedWord = LanguageManager.rollingPin;
		gameController.hiddenObjectsInThisGame[5].GetComponent<HiddenObject>().translatedWord = LanguageManager.pipe;
		gameController.hiddenObjectsInThisGame[6].GetComponent<HiddenObject>().translatedWord = LanguageManager.crown;
		gameController.hiddenObjectsInThisGame[7].GetComponent<HiddenObject>().translatedWord = LanguageManager.teapot;
		gameController.hiddenObjectsInThisGame[8].GetComponent<HiddenObject>().translatedWord = LanguageManager.pen;
		gameController.hiddenObjectsInThisGame[9].GetComponent<HiddenObject>().translatedWord = LanguageManager.pineapple;
		gameController.hiddenObjectsInThisGame[10].GetComponent<HiddenObject>().translatedWord = LanguageManager.chessPiece;
		gameController.hiddenObjectsInThisGame[11].GetComponent<HiddenObject>().translatedWord = LanguageManager.Spool;
		gameController.hiddenObjectsInThisGame[12].GetComponent<HiddenObject>().translatedWord = LanguageManager.Acorn;
		gameController.hiddenObjectsInThisGame[13].GetComponent<HiddenObject>().translatedWord = LanguageManager.bell;
		gameController.hiddenObjectsInThisGame[14].GetComponent<HiddenObject>().translatedWord = LanguageManager.playingCards;
		// The same word can sit at different slots in different levels: key is slot 15 here but
		// slot 39 in level 1. Indices are therefore specific to each level's own array and cannot
		// be copied between levels.
		gameController.hiddenObjectsInThisGame[15].GetComponent<HiddenObject>().translatedWord = LanguageManager.key;
		gameController.hiddenObjectsInThisGame[16].GetComponent<HiddenObject>().translatedWord = LanguageManager.strawberry;
		gameController.hiddenObjectsInThisGame[17].GetComponent<HiddenObject>().translatedWord = LanguageManager.basket;
		gameController.hiddenObjectsInThisGame[18].GetComponent<HiddenObject>().translatedWord = LanguageManager.sword;
		gameController.hiddenObjectsInThisGame[19].GetComponent<HiddenObject>().translatedWord = LanguageManager.clothespin;
		gameController.hiddenObjectsInThisGame[20].GetComponent<HiddenObject>().translatedWord = LanguageManager.UnicornHorn;
		gameController.hiddenObjectsInThisGame[21].GetComponent<HiddenObject>().translatedWord = LanguageManager.umbrella;
		gameController.hiddenObjectsInThisGame[22].GetComponent<HiddenObject>().translatedWord = LanguageManager.Jug;
		gameController.hiddenObjectsInThisGame[23].GetComponent<HiddenObject>().translatedWord = LanguageManager.watch;
		gameController.hiddenObjectsInThisGame[24].GetComponent<HiddenObject>().translatedWord = LanguageManager.broom;
		gameController.hiddenObjectsInThisGame[25].GetComponent<HiddenObject>().translatedWord = LanguageManager.book;
		gameController.hiddenObjectsInThisGame[26].GetComponent<HiddenObject>().translatedWord = LanguageManager.screwdriver;
		gameController.hiddenObjectsInThisGame[27].GetComponent<HiddenObject>().translatedWord = LanguageManager.broccoli;
		gameController.hiddenObjectsInThisGame[28].GetComponent<HiddenObject>().translatedWord = LanguageManager.shoe;
		gameController.hiddenObjectsInThisGame[29].GetComponent<HiddenObject>().translatedWord = LanguageManager.plate;
		gameController.hiddenObjectsInThisGame[30].GetComponent<HiddenObject>().translatedWord = LanguageManager.scissors;
		gameController.hiddenObjectsInThisGame[31].GetComponent<HiddenObject>().translatedWord = LanguageManager.pumpkin;
		gameController.hiddenObjectsInThisGame[32].GetComponent<HiddenObject>().translatedWord = LanguageManager.comb;
		gameController.hiddenObjectsInThisGame[33].GetComponent<HiddenObject>().translatedWord = LanguageManager.Cane;
		gameController.hiddenObjectsInThisGame[34].GetComponent<HiddenObject>().translatedWord = LanguageManager.flashlight;
		gameController.hiddenObjectsInThisGame[35].GetComponent<HiddenObject>().translatedWord = LanguageManager.mug;
		gameController.hiddenObjectsInThisGame[36].GetComponent<HiddenObject>().translatedWord = LanguageManager.mushroom;
		gameController.hiddenObjectsInThisGame[37].GetComponent<HiddenObject>().translatedWord = LanguageManager.coconut;
		gameController.hiddenObjectsInThisGame[38].GetComponent<HiddenObject>().translatedWord = LanguageManager.fork;
		gameController.hiddenObjectsInThisGame[39].GetComponent<HiddenObject>().translatedWord = LanguageManager.Earrings;
		gameController.hiddenObjectsInThisGame[40].GetComponent<HiddenObject>().translatedWord = LanguageManager.arrow;
		gameController.hiddenObjectsInThisGame[41].GetComponent<HiddenObject>().translatedWord = LanguageManager.spider;
		gameController.hiddenObjectsInThisGame[42].GetComponent<HiddenObject>().translatedWord = LanguageManager.ball;
		gameController.hiddenObjectsInThisGame[43].GetComponent<HiddenObject>().translatedWord = LanguageManager.domino;
		// Slot 44 closes the list. Objects beyond it are not relabelled by this method.
		gameController.hiddenObjectsInThisGame[44].GetComponent<HiddenObject>().translatedWord = LanguageManager.flower;

		// Comes after every assignment, so the base logic starts with level, levelTA and all 45
		// words already set.
		base.Start();
	}
}
