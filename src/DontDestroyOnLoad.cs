/*
 * Loads the Menu scene as soon as this component starts.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class DontDestroyOnLoad : MonoBehaviour
{
	private void Start()
	{
		Application.LoadLevel("Menu");
	}
}
