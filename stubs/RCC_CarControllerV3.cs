// Stand-in for Realistic Car Controller's car: only the switches that the pause menu sets.
using UnityEngine;

public class RCC_CarControllerV3 : MonoBehaviour
{
	public bool canControl = true, engineRunning = true;
}
