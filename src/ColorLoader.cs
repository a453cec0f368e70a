using UnityEngine;

public class ColorLoader : MonoBehaviour {
	public Material mat;
	public Color[] Colors;

	// the colour that ChangeColor saved for the chosen car
	void Start () {
		// An unsaved choice or colour reads 0, which picks entry 0 of Colors.
		mat.color = Colors[PlayerPrefs.GetInt("CarColor" + PlayerPrefs.GetInt("ChosenCar"))];
	}
}
