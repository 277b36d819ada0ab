using System.Collections;
using System.IO;
using UnityEngine;

/// <summary>
/// Downloads the files that come after install, such as the next level's scene, into persistentDataPath. It sits
/// on the object tagged AssetsController and is kept across scenes.
/// </summary>
public class AssetsController : MonoBehaviour
{
    /// <summary>The content server; each file is fetched from this address followed by its name.</summary>
    public string serverAddress;

    private void Awake()
    {
        DontDestroyOnLoad(gameObject);
    }

    /// <summary>
    /// Downloads the file for that type and number unless it is already saved; a failed download saves nothing.
    /// Every caller passes false for loadAsset, and only that path is written.
    /// </summary>
    public IEnumerator CheckAsset(bool loadAsset, Enums.TypeOfFilesForDownload typeOfFile, int number)
    {
        string fileName = typeOfFile.ToString().ToLowerInvariant() + number;
        string path = Path.Combine(Application.persistentDataPath, fileName);
        if (File.Exists(path))
        {
            yield break;
        }
        WWW www = new WWW(serverAddress + fileName);
        yield return www;
        if (www.error == null)
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllBytes(path, www.bytes);
        }
    }
}
