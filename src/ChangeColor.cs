using UnityEngine;

public class ChangeColor : MonoBehaviour {
	public Color[] Colors;
	public GameObject[] cubes;

	void Start () {
		
	}

	public void SetColor(int id)
    {
		string a = "CarColor";
		int carID = PlayerPrefs.GetInt("ChosenCar");
		PlayerPrefs.SetInt(a + carID.ToString(), id);
		foreach (GameObject g in cubes)
        {
			g.GetComponent<ColorLoader>().mat.color = Colors[id];
        }
    }

}
