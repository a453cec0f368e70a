/*
 * Spawns the first vehicle prefab at this object's position when no Player-tagged object exists.
 */
using UnityEngine;

public class VehicleLoader : MonoBehaviour {
	public GameObject[] Vehicle;
  
   void Awake()
    {
		//spawn cars
		if(GameObject.FindGameObjectWithTag("Player") == null)
		{
			Instantiate(Vehicle[0], transform.position, transform.rotation);
		}
    }
}
