/*
 * Switches the active car in Cars by a signed step, with wrap-around, and saves the new index
 * under ChosenCar so Start can show that car again.
 */
using UnityEngine;

public class CarChanger : MonoBehaviour
{
    public GameObject[] Cars;

    public void ChangeCar(int c)
	{
		foreach (GameObject g in Cars) 
		{
			int i = System.Array.IndexOf(Cars, g);
			if(Cars[i].activeSelf)
			{
				Cars[i].SetActive(false);
				if(c > 0)
				{
					if(i + c < Cars.Length)
					{
						Cars[i+c].SetActive(true);
						PlayerPrefs.SetInt("ChosenCar", i + c);
						break;
					}
					else
					{
						// The wrap jumps to an end instead of using modulo. With 5 cars, active
						// index 4 and c = 1, index 5 is out of range, so car 0 is shown.
						Cars[0].SetActive(true);
						PlayerPrefs.SetInt("ChosenCar", 0);
						break;
					}
				}
				else
				{
					if(i + c > -1)
					{
						Cars[i+c].SetActive(true);
						PlayerPrefs.SetInt("ChosenCar", i + c);
						break;
					}
					else
					{
						Cars[Cars.Length - 1].SetActive(true);
						PlayerPrefs.SetInt("ChosenCar", Cars.Length - 1);
						break;
					}
				}
			}
		}
	}

	void Start()
	{
		// GetInt returns 0 when the key has never been saved, so the first car is shown on a first
		// run.
		Cars[PlayerPrefs.GetInt("ChosenCar")].SetActive(true);
	}

}
