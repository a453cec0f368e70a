/*
 * Writes default settings on the first run and applies quality and sound. Its setters save a value
 * and apply it right away.
 */
using UnityEngine;

public class Settings : MonoBehaviour {

	void Start () {
        Time.timeScale = 1;
        

		// An unset FirstEnter reads as 0, so the defaults are written only once.
		if(PlayerPrefs.GetInt("FirstEnter") == 0)
		{
			PlayerPrefs.SetInt("Quality", 2);
			PlayerPrefs.SetInt("Sound", 1);
			PlayerPrefs.SetInt("VFX", 0);
			PlayerPrefs.SetInt("FirstEnter", 1);
		}

		QualitySettings.SetQualityLevel(PlayerPrefs.GetInt("Quality"));
		// The stored integer becomes the volume: 1 is full sound and 0 is mute.
		AudioListener.volume = PlayerPrefs.GetInt("Sound");
	}
	
	
	void Update () {

	}

	public void SetQual(int i)
	{
		PlayerPrefs.SetInt("Quality", i);
		QualitySettings.SetQualityLevel(PlayerPrefs.GetInt("Quality"));
	}

	public void SetSound(int i)
	{
		PlayerPrefs.SetInt("Sound", i);
		AudioListener.volume = PlayerPrefs.GetInt("Sound");
	}

    public void SetVFX(int i)
    {
        // Only saved here. The SetVFX component applies it.
        PlayerPrefs.SetInt("VFX", i);
    }


}
