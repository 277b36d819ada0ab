/*
 * Drives the world-one level selection screen in the main menu. Start waits until levelMenu is
 * active in the hierarchy. It then runs UnlockNextLevel, SetPointsToNextStars and
 * FillStarsInMainMenu in that order, and writes each level's "n/5" star count. The order matters:
 * unlocking can raise GeneralSettings.numberOfUnlockedLevelInWorldOne, which both later loops use
 * as their bound. SetPointsToNextStars can also set a level's stars to 5 before the big stars are
 * drawn. All progress lives in the static GeneralSettings and Variables and is persisted through
 * PlayerPrefs. Unlocking plays timed animations and may then open the character menu or the
 * rate-us prompt. LoadLevel stores the chosen level and switches to the "Loading" scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;
using System;

public class GameControllerMainMenu : MonoBehaviour
{
    public RectTransform scrollTransform;
    public HorizontalScrollSnap _horizontalScrollSnap;

    public GameObject levelMenu;
    public MenuManager menuManagerScript;
    public GameControllerMenu gameControllerMenu;

    /// <summary>
    /// pointsToNextStarText, numberOfStars, mainMenuStarsInLevel, mainMenuLevelOneBigStars and
    /// levels are indexed by level. unlockNextLevelText, starsInfoCards, nextStarInfoCards,
    /// playButtons and locks are indexed by level minus one, because level 0 has no lock.
    /// </summary>
    public Text[] pointsToNextStarText;
    public Text[] unlockNextLevelText;
    public Text[] numberOfStars;

    public Image[] mainMenuStarsInLevel;
    public GameObject[] mainMenuLevelOneBigStars;

    public GameObject[] levels;
    public GameObject[] starsInfoCards;
    public GameObject[] nextStarInfoCards;
    public GameObject[] playButtons;
    public GameObject[] locks;

    /// <summary>
    /// The hashes are computed once from full state paths for Animator.Play. The strings must match
    /// the state paths in the animator controller, or Play finds no state.
    /// </summary>
    private static readonly int unlockLevelsStateHash = Animator.StringToHash("Base Layer.UnlockLevels");
    private static readonly int unlockedLevelStateHash = Animator.StringToHash("Base Layer.UnlockedLevelAnimation");

    private void Start()
    {
        StartCoroutine(CoroutineStart(levelMenu));
    }

    IEnumerator CoroutineStart(GameObject levelMenu)
    {
        // This polls once per frame. If levelMenu never becomes active, none of the setup below
        // runs.
        while (!levelMenu.activeInHierarchy)
        {
            yield return null;
        }

        Variables.mainMenuOn = true;
        Variables.settingsOn = false;

        UnlockNextLevel();
        SetPointsToNextStars();
        FillStarsInMainMenu();

        // The loop is bounded by numberOfStars.Length, so starsWonInLevel must have at least that
        // many entries. A level with 3 stars shows "3/5".
        for (int i = 0; i < numberOfStars.Length; i++)
        {
            numberOfStars[i].text = GeneralSettings.starsWonInLevel[i] + "/5";
        }       
    }


    public void SetPointsToNextStars()
    {
        // The value is written back to the shared static, so every later reader sees at most 9.
        // With 12, the loop below covers levels 0 to 8.
        if (GeneralSettings.numberOfUnlockedLevelInWorldOne >= 10)
        {
            GeneralSettings.numberOfUnlockedLevelInWorldOne = 9;
        }

        // For each unlocked level the text shows the gap to the first star threshold not yet
        // reached. For example, with 1200 points, a first threshold of 1000 and a second of 2500,
        // it shows 1300 formatted with "##,#". The comparisons are strict, so the gap is always at
        // least 1 and never formats as an empty string.
        for (int i = 0; i < GeneralSettings.numberOfUnlockedLevelInWorldOne; i++)
        {
            if (GeneralSettings.points[i] < GeneralSettings.pointsForFirstStarInLevel[i])
            {
                pointsToNextStarText[i].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForFirstStarInLevel[i] - GeneralSettings.points[i]).ToString("##,#");
            }
            else if (GeneralSettings.points[i] < GeneralSettings.pointsForSecondStarInLevel[i])
            {
                pointsToNextStarText[i].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForSecondStarInLevel[i] - GeneralSettings.points[i]).ToString("##,#");
            }
            else if (GeneralSettings.points[i] < GeneralSettings.pointsForThirdStarInLevel[i])
            {
                pointsToNextStarText[i].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForThirdStarInLevel[i] - GeneralSettings.points[i]).ToString("##,#");
            }
            else if (GeneralSettings.points[i] < GeneralSettings.pointsForFourthStarInLevel[i])
            {
                pointsToNextStarText[i].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForFourthStarInLevel[i] - GeneralSettings.points[i]).ToString("##,#");
            }
            else if (GeneralSettings.points[i] < GeneralSettings.pointsForFifthStarInLevel[i])
            {
                pointsToNextStarText[i].text = LanguageManager.pointsToNextStar + (GeneralSettings.pointsForFifthStarInLevel[i] - GeneralSettings.points[i]).ToString("##,#");
            }
            else
            {
                // All five thresholds have been reached, so the star count is forced to 5 whatever
                // was stored before.
                pointsToNextStarText[i].text = LanguageManager.youWonAllStars;
                GeneralSettings.starsWonInLevel[i] = 5;
            }
        }
    }

    private void FillStarsInMainMenu()
    {
        for (int i = 0; i < GeneralSettings.numberOfUnlockedLevelInWorldOne; i++)
        {
            // The radial fill comes straight from the stored per-level amount. This method does
            // not compute it.
            mainMenuStarsInLevel[i].fillAmount = GeneralSettings.fillAmountForStarsByLevel[i];

            // N stars activate the first N children of the level's big-star object. A count of 0
            // or above 5 changes nothing, and no child is ever deactivated here.
            switch (GeneralSettings.starsWonInLevel[i])
            {
                case 1:
                    mainMenuLevelOneBigStars[i].transform.GetChild(0).gameObject.SetActive(true);
                    break;
                case 2:
                    mainMenuLevelOneBigStars[i].transform.GetChild(0).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(1).gameObject.SetActive(true);
                    break;
                case 3:
                    mainMenuLevelOneBigStars[i].transform.GetChild(0).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(1).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(2).gameObject.SetActive(true);
                    break;
                case 4:
                    mainMenuLevelOneBigStars[i].transform.GetChild(0).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(1).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(2).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(3).gameObject.SetActive(true);
                    break;
                case 5:
                    mainMenuLevelOneBigStars[i].transform.GetChild(0).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(1).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(2).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(3).gameObject.SetActive(true);
                    mainMenuLevelOneBigStars[i].transform.GetChild(4).gameObject.SetActive(true);
                    break;
                default:
                    break;
            }
        }

    }

    private void UnlockNextLevel()
    {
        // Each level i is judged by the stars won in level i-1. The text is chosen by that count
        // while level i is still locked, and a count of 3 or more unlocks level i.
        for (int i = 1; i < levels.Length; i++)
        {
            if (GeneralSettings.starsWonInLevel[i - 1] == 0 && Variables.isLevelUnlocked[i] == 0)
            {
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel;
            }
            else if (GeneralSettings.starsWonInLevel[i - 1] == 1 && Variables.isLevelUnlocked[i] == 0)
            {
                // Every character '3' in the localized text is replaced by '2'. The chosen wording
                // therefore depends on that digit appearing in the string.
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel.Replace('3', '2');
            }
            else if (GeneralSettings.starsWonInLevel[i - 1] == 2 && Variables.isLevelUnlocked[i] == 0)
            {
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevelSingular;
            }
            else if (GeneralSettings.starsWonInLevel[i - 1] >= 3 && Variables.isLevelUnlocked[i] == 0)
            {
                // When a level is unlocked, the flag is set, the unlocked count grows, and both
                // values are written to PlayerPrefs. A later Start then sees the level as already
                // unlocked and takes the display-only branch.
                Variables.isLevelUnlocked[i] = 1;
                GeneralSettings.numberOfUnlockedLevelInWorldOne++;
                SetPlayerPrefs(i);
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel;

                // Several branches set the scroll position, so the last level in the loop to set
                // it decides where the view ends up.
                _horizontalScrollSnap.ScreensContainer.localPosition = _horizontalScrollSnap.PositionsLevels[i];

                StartCoroutine(UnlockAnim(i, 0.55f));
                // The world and level are sent one-based. For example, unlocking level index 2 in
                // world 0 reports 1 and 3.
                BannerAndInterstital.Instance.SendFlurryStats(GeneralSettings.currentWorld + 1, i + 1);
            }
            else if (Variables.isLevelUnlocked[i] == 1 && GeneralSettings.currentLevel == i)
            {
                starsInfoCards[i - 1].SetActive(true);
                nextStarInfoCards[i - 1].SetActive(true);
                playButtons[i - 1].SetActive(true);
                locks[i - 1].SetActive(false);

                // The unlocked-state animation restarts from time 0 in any layer, so already
                // unlocked levels show their final look without the unlock sequence.
                levels[i].transform.GetChild(0).GetComponentInChildren<Animator>().Play(unlockedLevelStateHash, -1, 0.0f);

                _horizontalScrollSnap.ScreensContainer.localPosition = _horizontalScrollSnap.PositionsLevels[i];

                Variables.isLevelImageLoaded = true;
                // Every unlocked level starts its own ShowCharacterMenu after 1 second. They
                // resume one after another on the main thread, so the first one sets the shown
                // flag and the rest skip.
                StartCoroutine(ShowCharacterMenu(1f));
            }
            else if (Variables.isLevelUnlocked[i] == 1 && GeneralSettings.currentLevel != i)
            {
                starsInfoCards[i - 1].SetActive(true);
                nextStarInfoCards[i - 1].SetActive(true);
                playButtons[i - 1].SetActive(true);
                locks[i - 1].SetActive(false);

                levels[i].transform.GetChild(0).GetComponentInChildren<Animator>().Play(unlockedLevelStateHash, -1, 0.0f);

                _horizontalScrollSnap.ScreensContainer.localPosition = _horizontalScrollSnap.PositionsLevels[GeneralSettings.currentLevel];

                Variables.isLevelImageLoaded = true;
                StartCoroutine(ShowCharacterMenu(1f));
            }
        }

        // The loop runs down from the last level and overwrites the text with the locked message
        // while i is above the unlocked count. For example, with 9 levels and a count of 3, text
        // slots 7 down to 4 are overwritten.
        for (int i = levels.Length - 1; i > GeneralSettings.numberOfUnlockedLevelInWorldOne; i--)
        {
            unlockNextLevelText[i - 1].text = LanguageManager.locked;
        }

        HelperClass.AdjustThaiLanguageForAllTextComponents();
    }

    /// <summary>
    /// This repeats the text choice of UnlockNextLevel without unlocking, animating or persisting
    /// anything. Here 2 stars uses unlockNextLevel with '3' replaced by '1' instead of the singular
    /// string.
    /// </summary>
    public void SetUnlockNextLevelText()
    {
        for (int i = 1; i < levels.Length; i++)
        {
            if (GeneralSettings.starsWonInLevel[i - 1] == 0 && Variables.isLevelUnlocked[i] == 0)
            {
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel;
            }
            else if (GeneralSettings.starsWonInLevel[i - 1] == 1 && Variables.isLevelUnlocked[i] == 0)
            {
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel.Replace('3', '2');
            }
            else if (GeneralSettings.starsWonInLevel[i - 1] == 2 && Variables.isLevelUnlocked[i] == 0)
            {
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel.Replace('3', '1');
            }
            else if (GeneralSettings.starsWonInLevel[i - 1] >= 3 && Variables.isLevelUnlocked[i] == 0)
            {
                unlockNextLevelText[i - 1].text = LanguageManager.unlockNextLevel;
            }

        }

        for (int i = levels.Length - 1; i > GeneralSettings.numberOfUnlockedLevelInWorldOne; i--)
        {
            unlockNextLevelText[i - 1].text = LanguageManager.locked;
        }
    }


    /// <summary>
    /// The lock's Animation and the level's unlock animator state start together after the delay.
    /// The cards and play button appear, and the lock is hidden, only 1.3 seconds later, after that
    /// animation has had time to play.
    /// </summary>
    IEnumerator UnlockAnim(int i, float delay)
    {
        yield return new WaitForSeconds(delay);
        SoundManager.Instance.SoundLevelUnlock();
        locks[i - 1].GetComponentInChildren<Animation>().Play();
        levels[i].transform.GetChild(0).GetComponentInChildren<Animator>().Play(unlockLevelsStateHash, -1, 0.0f);

        yield return new WaitForSeconds(1.3f);
        starsInfoCards[i - 1].SetActive(true);
        nextStarInfoCards[i - 1].SetActive(true);
        playButtons[i - 1].SetActive(true);
        locks[i - 1].SetActive(false);

        yield return new WaitForSeconds(0.2f);

        // Level 7 being unlocked triggers the first character-menu phase and level 8 the second.
        // The flag is saved at once, so each phase shows only once across sessions.
        if (Variables.isLevelUnlocked[7] == 1 && Variables.isCharacterMenuShown1x == 0)
        {
            Variables.isCharacterMenuShown1x = 1;
            PlayerPrefs.SetInt("isCharacterMenuShown1x", Variables.isCharacterMenuShown1x);
            PlayerPrefs.Save();

            gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_1;

            // The settings submenu is disabled first. The character menu then opens on top without
            // closing the current menu.
            menuManagerScript.DisableObject(gameControllerMenu.menus.settingsSubMenu);
            menuManagerScript.ShowMenuWithoutClosePreviousMenu(gameControllerMenu.menus.characterMenu);
        }
        else if (Variables.isLevelUnlocked[8] == 1 && Variables.isCharacterMenuShown2x == 0)
        {
            Variables.isCharacterMenuShown2x = 1;
            PlayerPrefs.SetInt("isCharacterMenuShown2x", Variables.isCharacterMenuShown2x);
            PlayerPrefs.Save();

            gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_2;

            menuManagerScript.DisableObject(gameControllerMenu.menus.settingsSubMenu);
            menuManagerScript.ShowMenuWithoutClosePreviousMenu(gameControllerMenu.menus.characterMenu);
        }
        else
        {
            // The rate-us prompt appears at most once, and only when remindMeLater is 1. The
            // character-menu check still runs afterwards.
            if (GeneralSettings.remindMeLater == 1 && GeneralSettings.rateUsOneShown == 0)
            {
                GeneralSettings.rateUsOneShown = 1;
                PlayerPrefs.SetInt("rateUsOneShown", 1);
                PlayerPrefs.Save();

                gameControllerMenu.ShowRateUsMenu();
            }

            StartCoroutine(ShowCharacterMenu(0f));
        }
    }

    IEnumerator ShowCharacterMenu(float delay)
    {
        yield return new WaitForSeconds(delay);

        // Reaching 35 stars in world 0 shows the third phase. All three flags are set together, so
        // the earlier phases never appear after this one.
        if (GeneralSettings.starsInWorld[0] >= 35 && Variables.isCharacterMenuShown3x == 0)
        {
            Variables.isCharacterMenuShown1x = 1;
            PlayerPrefs.SetInt("isCharacterMenuShown1x", Variables.isCharacterMenuShown1x);

            Variables.isCharacterMenuShown2x = 1;
            PlayerPrefs.SetInt("isCharacterMenuShown2x", Variables.isCharacterMenuShown2x);

            Variables.isCharacterMenuShown3x = 1;
            PlayerPrefs.SetInt("isCharacterMenuShown3x", Variables.isCharacterMenuShown3x);

            PlayerPrefs.Save();

            gameControllerMenu.menus.characterMenu.GetComponent<CharacterMenu>().CharacterMenuPhases = Enums.CharacterMenuPhases.SHOW_3;

            menuManagerScript.DisableObject(gameControllerMenu.menus.settingsSubMenu);
            menuManagerScript.ShowMenuWithoutClosePreviousMenu(gameControllerMenu.menus.characterMenu);
        }
    }

    private void SetPlayerPrefs(int level)
    {
        // Level indices 1 to 8 each map to their own key. Any other index writes no level key, but
        // the unlocked count is still stored.
        switch (level)
        {
            case 1:
                PlayerPrefs.SetInt("levelTwoUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 2:
                PlayerPrefs.SetInt("levelTwoTAUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 3:
                PlayerPrefs.SetInt("levelThreeUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 4:
                PlayerPrefs.SetInt("levelThreeTAUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 5:
                PlayerPrefs.SetInt("levelFourUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 6:
                PlayerPrefs.SetInt("levelFourTAUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 7:
                PlayerPrefs.SetInt("levelFiveUnlocked", Variables.isLevelUnlocked[level]);
                break;
            case 8:
                PlayerPrefs.SetInt("levelFiveTAUnlocked", Variables.isLevelUnlocked[level]);
                break;
        }

        PlayerPrefs.SetInt("numberOfUnlockedLevelInWorldOne", GeneralSettings.numberOfUnlockedLevelInWorldOne);
    }

    public void LoadLevel(int currentLevel)
    {
        // keysToRepeat is cleared only when a different level is chosen. Replaying the same level
        // keeps it.
        if (GeneralSettings.currentLevel != currentLevel)
        {
            GeneralSettings.keysToRepeat.Clear();
        }

        GeneralSettings.currentLevel = currentLevel;

        SoundManager.Instance.SoundClickPlay();
        // LoadScene takes no arguments, so the chosen level reaches the next scene only through
        // the static GeneralSettings.currentLevel set above.
        SceneManager.LoadScene("Loading");

    }

    private void OnDisable()
    {
        // This forces a full garbage collection each time this component is disabled.
        GC.Collect();
    }
}
