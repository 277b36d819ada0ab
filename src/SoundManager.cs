using UnityEngine;

/// <summary>
/// Plays the game's sounds. Created in the Boot scene and kept across scenes.
/// </summary>
public class SoundManager : MonoBehaviour
{
    public static SoundManager Instance;

    public AudioSource soundClick;
    public AudioSource soundLevelUnlock;

    private void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(gameObject);
    }

    public void SoundClickPlay()
    {
        soundClick.Play();
    }

    public void SoundLevelUnlock()
    {
        soundLevelUnlock.Play();
    }
}
