/*
 * Copies its object's position on every Update into a static field shared by all instances.
 */
using UnityEngine;

public class playerBIKEControl : MonoBehaviour {

	public static Vector3 thisPosition;

	void Update ()
	{
		thisPosition = transform.position;
	}
}
