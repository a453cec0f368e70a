/*
 * Turns the camera's post-processing on or off from the VFX setting.
 */
using UnityEngine;
using UnityEngine.PostProcessing;

public class SetVFX : MonoBehaviour {
    public GameObject garage;
    void Start () {
	
	
		if(PlayerPrefs.GetInt("VFX") == 1)
		{
			GetComponent<PostProcessingBehaviour>().enabled = true;
		}
		else
		{
			GetComponent<PostProcessingBehaviour>().enabled = false;
		}
	}

	// Update is called once per frame
	void Update () {

        // Only checks again every frame when garage is assigned, so a settings change takes effect
        // there at once. Any value other than 1 turns post-processing off.
        if (garage != null)
        {
            if (PlayerPrefs.GetInt("VFX") == 1)
            {
                GetComponent<PostProcessingBehaviour>().enabled = true;
            }
            else
            {
                GetComponent<PostProcessingBehaviour>().enabled = false;
            }
        }
    }
}
