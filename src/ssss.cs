/*
 * Defines a component with empty Start and Update methods, so attaching it adds no behaviour.
 */
using UnityEngine;

public class ssss : MonoBehaviour {
	void Start () {


	}

	void Update () {

	}
}
