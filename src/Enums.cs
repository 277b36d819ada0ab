/*
 * Groups the game's shared constants as enums nested in a MonoBehaviour, so other code refers to
 * them as Enums.Name.Value.
 */
using UnityEngine;

public class Enums : MonoBehaviour 
{
	public 	enum CharacterMenuPhases
	{
		SHOW_1,  
		SHOW_2,
		SHOW_3,
		SHOW_4
	}
	
	public enum NumberOfGames
	{
		GAME_ONE   = 1, 
		GAME_TWO   = 2,
		GAME_THREE = 3,
		GAME_FOUR  = 4,
		GAME_FIVE  = 5,
		GAME_SIX   = 6,
		/// <summary>
		/// Shares value 1 with GAME_ONE, so these names compare equal, and ToString on 1 may return
		/// any of them.
		/// </summary>
		GAME_TA = 1,
		GAME_TUTORIAL = 1
	}
	
	public enum NumberOfHiddenObjectsInGame
	{
		HO_GAME_ONE = 4,
		HO_GAME_TWO = 6,
		HO_GAME_THREE = 8,
		HO_GAME_FOUR = 10,
		HO_GAME_FIVE = 12,
		HO_GAME_SIX = 12,
		HO_GAME_TUTORIAL = 6
	}
	
	public enum TutorialPhases
	{
		HIDDEN_OBJECTS,
		HINT,
		ZOOM_IN,
		PAN,
		ZOOM_OUT,
		DEFAULT
	}
	
	public enum TypeOfFilesForDownload
	{
		CROSSPROMO_JSON,
		CROSSPROMO_AB,
		ADS_JSON,
		SCENE
	}

	public enum Worlds
	{
		WORLD_ONE,
		WORLD_TWO,
		WORLD_THRE
	}

	public enum WorldLevels
	{
		// World 1
		LEVEL_1 = 0,
		LEVEL_2 = 1,
		LEVEL_2_TA = 2,
		LEVEL_3 = 3,
		LEVEL_3_TA = 4,
		LEVEL_4 = 5,
		LEVEL_4_TA = 6,
		LEVEL_5 = 7,
		LEVEL_5_TA = 8,

		// World 2
		LEVEL_6 = 0,
		LEVEL_6_TA = 1,
		LEVEL_7 = 2,
		LEVEL_7_TA = 3,
		LEVEL_8 = 4,
		LEVEL_8_TA = 5,
		LEVEL_9 = 6,
		LEVEL_9_TA = 7,
		LEVEL_10 = 8,
		LEVEL_10_TA = 9,


		// World 3
		LEVEL_11 = 0,
		LEVEL_11_TA = 1,
		LEVEL_12 = 2,
		LEVEL_12_TA = 3,
		LEVEL_13 = 4,
		LEVEL_13_TA = 5,
		LEVEL_14 = 6,
		LEVEL_14_TA = 7,
		LEVEL_15 = 8,
		LEVEL_15_TA = 9,

		/// <summary>
		/// 100 lies above every per-world index, which reaches at most 9.
		/// </summary>
		NULL = 100
		
	}
}
