using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Ads and analytics. Created in the Boot scene and kept across scenes.
/// </summary>
public class BannerAndInterstital : MonoBehaviour
{
    public static BannerAndInterstital Instance;

    private void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(gameObject);
    }

    /// <summary>
    /// Logs the unlock of a level, with 1-based world and level numbers.
    /// </summary>
    public void SendFlurryStats(int world, int level)
    {
        Flurry.LogEvent("Level unlocked", new Dictionary<string, string>
        {
            { "World", world.ToString() },
            { "Level", level.ToString() }
        });
    }
}
