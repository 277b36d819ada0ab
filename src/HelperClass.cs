using UnityEngine;
using UnityEngine.UI;

public static class HelperClass
{
    /// <summary>
    /// With Thai chosen, passes every Text in the scene through ThaiFontAdjuster so its marks sit right; else
    /// nothing changes.
    /// </summary>
    public static void AdjustThaiLanguageForAllTextComponents()
    {
        if (LanguageManager.choosenLanguage == "_th")
        {
            foreach (Text text in Object.FindObjectsOfType<Text>())
            {
                text.text = ThaiFontAdjuster.Adjust(text.text);
            }
        }
    }
}
