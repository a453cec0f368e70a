/*
 * Loads every car prefab under the CARS resources folder and spawns the saved ChosenCar at this
 * object's position.
 */
using UnityEngine;

public class VehicleLoaderCS : MonoBehaviour {
	public GameObject[] Vehicle = new GameObject[2];
    private void Awake()
    {
		// Replaces the array set in the field initializer or inspector.
		Vehicle = Resources.LoadAll<GameObject>("CARS");
		//spawn cars
		if(GameObject.FindGameObjectWithTag("Player") == null)
		{
			Instantiate(Vehicle[PlayerPrefs.GetInt("ChosenCar")], transform.position, transform.rotation);
		}
    }
}
