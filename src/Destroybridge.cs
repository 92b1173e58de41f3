/*
 * Deletes this object once the player is more than 150 units past it on z.
 */
using UnityEngine;

public class Destroybridge : MonoBehaviour {

	Transform thistrans;

	void Start ()
	{
		thistrans = transform;
	}
	void Update ()
	{
		// For example, a bridge at z=0 remains until the player's z exceeds 150.
		if (playerBIKEControl.thisPosition.z > thistrans.position.z + 150) {
			Destroy (gameObject);
		}
	}
}
