using UnityEngine;

/// <summary>
/// One object to find. Unity sends OnMouseDown only while its collider is on, which EnableCollider decides.
/// </summary>
public class HiddenObject : MonoBehaviour
{
    public string translatedWord;

    private void OnMouseDown()
    {
        gameObject.SetActive(false);
        FindObjectOfType<GameControllerBaseClass>().NextHiddenObject();
    }
}
