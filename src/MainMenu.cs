/*
 * Public handlers load the game or menu scene by name, or quit the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu : MonoBehaviour
{
	
	public void PlayGame()
	{
		SceneManager.LoadScene("GameScene");
	}

	public void ReturnToMenu()
	{
		SceneManager.LoadScene("MenuScene");
	}
	
	public void QuitGame()
	{
		Application.Quit();
	}

}
