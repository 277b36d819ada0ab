using UnityEngine;
using UnityEngine.UI;

// All the items in the bottom panel that need to be highlighted on the first run
[System.Serializable]
public class ItemsTutorial
{
    /// <summary>
    /// item4 has no matching text or animation holder, unlike the first three items.
    /// </summary>
    public Image item1, item2, item3, item4;
	public Text item1text, item2text, item3text;
	public GameObject item1AnimHolder, item2AnimHolder, item3AnimHolder;
}

//All combo only items in the bottom panel that need to be highlighted on the first run
[System.Serializable]
public class CombosTutorial
{
    public Image comboFull;
	/// <summary>
	/// HideInInspector only hides these flags in the Inspector. Unity still serializes them because
	/// they are public, so saved values stay with the scene or prefab.
	/// </summary>
	[HideInInspector]
	public bool combo2x;
	[HideInInspector]
	public bool combo3x;
	[HideInInspector]
	public bool combo4x;
	[HideInInspector]
	public bool combo5x;
	[HideInInspector]
	public bool combo6x;
	[HideInInspector]
	public bool isCombo;
}

[System.Serializable]
public class MenusTutorial{
	public GameObject gamePlayMenu, highScoreMenu, pauseMenu;
}

[System.Serializable]
public class HintTutorial
{
	public Text coinsForHintText;
	public Button btnHint;
	[HideInInspector]
	public bool hintOn;
	[HideInInspector]
	public int lostCoinsState;
	public Animator lostCoinsAnimator;
}

[System.Serializable]
public class BingoTutorial
{
	public GameObject bingo;
	public Text bingoMultiplierText;
	public Animator bingoAnimator;
	[HideInInspector]
	public int bingoStateHash;
}

[System.Serializable]
public class FirstOtherRunElements
{
	public GameObject tutorialMenu, blackBackground;
    public GameObject[] tutorialMenus; //Tutorial pages
	/// <summary>
	/// Unlike bingoStateHash, this hash is visible in the Inspector, so it is set there rather than
	/// only in code.
	/// </summary>
	public int cutoutCircleZoomInStateHash;
}
