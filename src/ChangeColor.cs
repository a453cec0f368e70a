/*
 * Stores a colour choice for the current car and recolours the material of each ColorLoader in
 * cubes.
 */
using UnityEngine;

public class ChangeColor : MonoBehaviour {
	public Color[] Colors;
	public GameObject[] cubes;

	void Start () {
		
	}

	public void SetColor(int id)
    {
		int carID = PlayerPrefs.GetInt("ChosenCar");
		// The key is per car: chosen car 2 and id 3 store 3 under CarColor2.
		PlayerPrefs.SetInt("CarColor" + carID.ToString(), id);
		foreach (GameObject g in cubes)
        {
			g.GetComponent<ColorLoader>().mat.color = Colors[id];
        }
    }

}
