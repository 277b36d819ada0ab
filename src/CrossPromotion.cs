/*
 * Fills a cross-promotion panel with another app's icon and localized title, or hides the panel's
 * objects when that fails. Start launches CheckInternetConnection, which probes a reachability
 * URL, downloads the promotion JSON or falls back to a bundled copy, then chains into
 * ParseJSONElements. Update acts as a timeout watchdog over whichever request is currently stored
 * in the shared www field. Success and failure paths alike play the same animator state, and
 * OpenLink relies on the packageName stored during parsing.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Facebook.MiniJSON;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class CrossPromotion : MonoBehaviour
{
	public RawImage appImage;

	public Text appNameText;

	public GameObject[] crossPromoObjects;

	public Animator crossPromoAnimator;

	private string url;

	private string jsonText;

	private TextAsset bundledJson;

	private string packageName;

	/// <summary>
	/// Hash of the full-path state name, computed once in Start and reused by every Play call.
	/// </summary>
	private int crossPromoStateHash;

	private WWW www;

	/// <summary>
	/// Countdown in seconds before Update treats the pending request as timed out; Start sets it to
	/// 4.
	/// </summary>
	private float secondsToParse;

	/// <summary>
	/// Keeps the timeout branch in Update from running more than once.
	/// </summary>
	private bool isCrossShown;

	private void Start()
	{
		secondsToParse = 4f;
		crossPromoStateHash = Animator.StringToHash("Base Layer.CrosPromotion");
		StartCoroutine("CheckInternetConnection");
	}

	private void Update()
	{
		// While time remains and the current request is unfinished, Update only counts down. For
		// example, at 60 fps about 240 frames pass before the timer reaches zero.
		if (secondsToParse > 0f && !www.isDone)
		{
			secondsToParse -= Time.deltaTime;
			return;
		}
		// Once the time runs out with the request still pending, the coroutine is stopped, and the
		// panel hides its objects and plays its animation as it does on a failed request. Because
		// www is reassigned for the JSON download, the one timer spans both requests in turn.
		if (secondsToParse <= 0f && !www.isDone && !isCrossShown)
		{
			isCrossShown = true;
			StopCoroutine("CheckInternetConnection");
			for (int i = 0; i < crossPromoObjects.Length; i++)
			{
				if (crossPromoObjects[i].activeSelf)
				{
					crossPromoObjects[i].SetActive(false);
				}
			}
			crossPromoAnimator.Play(crossPromoStateHash, -1, 0f);
		}
	}

	private IEnumerator CheckInternetConnection()
	{
		url = "https://www.google.com/";
		www = new WWW(url);
		yield return www;
		// A non-empty error on the probe request marks the internet as off and skips the promo
		// download entirely.
		if (!string.IsNullOrEmpty(www.error))
		{
			for (int i = 0; i < crossPromoObjects.Length; i++)
			{
				if (crossPromoObjects[i].activeSelf)
				{
					crossPromoObjects[i].SetActive(false);
				}
			}
			crossPromoAnimator.Play(crossPromoStateHash, -1, 0f);
			Variables.isInternetOn = false;
			yield break;
		}
		url = "https://promo.example/content/HiddenObject/cross_promotion_hidden_objects.json";
		www = new WWW(url);
		while (!www.isDone)
		{
			yield return null;
		}
		yield return www;
		// Here only a null error counts as success, unlike the IsNullOrEmpty check on the probe
		// request.
		if (www.error == null)
		{
			jsonText = www.text;
		}
		else
		{
			// Fallback copy under Resources; a missing asset makes bundledJson null and the next line
			// throws.
			bundledJson = (TextAsset)Resources.Load("JSON/CrossPromotion/cross_promotion_hidden_objects");
			jsonText = bundledJson.text;
		}
		// The flag is set to true even when the bundled JSON was used after a failed download.
		Variables.isInternetOn = true;
		StartCoroutine("ParseJSONElements");
	}

	private IEnumerator ParseJSONElements()
	{
		Dictionary<string, object> gamesDict = Json.Deserialize(jsonText) as Dictionary<string, object>;
		List<object> list = new List<object>();
		object games;
		// Without a "game" key the list stays empty, and ElementAt(1) below needs at least two
		// entries.
		if (gamesDict.TryGetValue("game", out games))
		{
			list = (List<object>)games;
		}
		
		// Shows the second game in the list (index 1), not the first.
		Dictionary<string, object> entry = (Dictionary<string, object>)list.ElementAt(1);
		WWW jsonPicture = new WWW(entry["gameIconLink"].ToString());
		yield return jsonPicture;
		if (!string.IsNullOrEmpty(jsonPicture.error))
		{
			for (int i = 0; i < crossPromoObjects.Length; i++)
			{
				if (crossPromoObjects[i].activeSelf)
				{
					crossPromoObjects[i].SetActive(false);
				}
			}
			crossPromoAnimator.Play(crossPromoStateHash, -1, 0f);
			yield break;
		}
		appImage.texture = jsonPicture.texture;
		// Stored for OpenLink, which builds the store link from it.
		packageName = entry["packageName"].ToString();
		Dictionary<string, object> gamesTitleDict = new Dictionary<string, object>();
		object gameTitle;
		// Without a gameTitle entry, an empty dictionary is passed on to SetAppNameText.
		if (entry.TryGetValue("gameTitle", out gameTitle))
		{
			gamesTitleDict = (Dictionary<string, object>)gameTitle;
		}
		SetAppNameText(gamesTitleDict);
		crossPromoAnimator.Play(crossPromoStateHash, -1, 0f);
	}

	private void SetAppNameText(Dictionary<string, object> gamesTitleDict)
	{
		// Maps the underscore-prefixed language code to the matching JSON title key, and unknown
		// codes fall back to English. For example, "_de" reads gamesTitleDict["de"].
		switch (LanguageManager.choosenLanguage)
		{
		case "_en":
			appNameText.text = gamesTitleDict["en"].ToString();
			break;
		case "_de":
			appNameText.text = gamesTitleDict["de"].ToString();
			break;
		case "_fr":
			appNameText.text = gamesTitleDict["fr"].ToString();
			break;
		case "_it":
			appNameText.text = gamesTitleDict["it"].ToString();
			break;
		case "_es":
			appNameText.text = gamesTitleDict["es"].ToString();
			break;
		case "_pt":
			appNameText.text = gamesTitleDict["pt"].ToString();
			break;
		case "_tr":
			appNameText.text = gamesTitleDict["tr"].ToString();
			break;
		case "_sr":
			appNameText.text = gamesTitleDict["sr"].ToString();
			break;
		case "_ru":
			appNameText.text = gamesTitleDict["ru"].ToString();
			break;
		case "_pl":
			appNameText.text = gamesTitleDict["pl"].ToString();
			break;
		case "_zh":
			appNameText.text = gamesTitleDict["zh"].ToString();
			break;
		case "_da":
			appNameText.text = gamesTitleDict["da"].ToString();
			break;
		case "_nl":
			appNameText.text = gamesTitleDict["nl"].ToString();
			break;
		case "_fi":
			appNameText.text = gamesTitleDict["fi"].ToString();
			break;
		case "_el":
			appNameText.text = gamesTitleDict["el"].ToString();
			break;
		case "_id":
			appNameText.text = gamesTitleDict["id"].ToString();
			break;
		case "_ja":
			appNameText.text = gamesTitleDict["ja"].ToString();
			break;
		case "_ko":
			appNameText.text = gamesTitleDict["ko"].ToString();
			break;
		case "_no":
			appNameText.text = gamesTitleDict["no"].ToString();
			break;
		case "_sv":
			appNameText.text = gamesTitleDict["sv"].ToString();
			break;
		case "_th":
			appNameText.text = gamesTitleDict["th"].ToString();
			break;
		case "_vi":
			appNameText.text = gamesTitleDict["vi"].ToString();
			break;
		case "_ms":
			appNameText.text = gamesTitleDict["ms"].ToString();
			break;
		default:
			appNameText.text = gamesTitleDict["en"].ToString();
			break;
		}
		// The Thai reshaping depends on the saved PlayerPrefs value, not on
		// LanguageManager.choosenLanguage used by the switch above.
		if (PlayerPrefs.GetString("choosenLanguage") == "_th")
		{
			appNameText.text = ThaiFontAdjuster.Adjust(appNameText.text);
		}
	}

	public void OpenLink()
	{
		// Opens the Android store page for the promoted package. Before parsing succeeds,
		// packageName is null and the id is left blank.
		Application.OpenURL("market://details?id=" + packageName);
	}
}
