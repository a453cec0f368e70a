/*
 * Toggles a pause state with Escape unless otherScreen is set. Pausing stops scaled time, asks
 * AdmobAd for an interstitial, swaps the HUD for the pause screen and turns off the car's control
 * and engine. Unpausing reverses all of that except the ad.
 */
using UnityEngine;

public class PauseMenu : MonoBehaviour {
	public GameObject PauseScreen; 
	public bool isPaused, otherScreen;
	public GameObject gui;
	public RCC_CarControllerV3 carController;

	void Start () 
	{
		Time.timeScale = 1;
		isPaused = false;
		otherScreen = false;
		// Finds the car controller at run time, so a car must exist in the scene when Start runs.
		carController = FindObjectOfType<RCC_CarControllerV3>();

	}

	void Update () 
	{
		if(!otherScreen)
		{
			// Update still runs when timeScale is 0, so Escape can also unpause.
			if(Input.GetKeyUp(KeyCode.Escape) && !isPaused)
			{
				PauseGame();
			}
			else if(Input.GetKeyUp(KeyCode.Escape) && isPaused)
			{
				UnpauseGame();
			}
		}
	}

	public void PauseGame()
	{
		Time.timeScale = 0;
		AdmobAd.Instance().LoadInterstitialAd();
		AdmobAd.Instance().ShowInterstitialAd();
		isPaused = true;
		PauseScreen.SetActive(true);
		gui.SetActive(false);
		carController.canControl = false;
		carController.engineRunning = false;
	}

	public void UnpauseGame()
	{
		Time.timeScale = 1;
		isPaused = false;
		PauseScreen.SetActive(false);
		gui.SetActive(true);
		carController.canControl = true;
		carController.engineRunning = true;

	}

}
