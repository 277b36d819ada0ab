using UnityEngine;

/// <summary>
/// The character's prompt; the level menu sets which phase it shows before opening it.
/// </summary>
public class CharacterMenu : MonoBehaviour
{
    public Enums.CharacterMenuPhases CharacterMenuPhases;
}
