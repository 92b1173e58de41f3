/*
 * Deletes this object once the player is more than 50 units past it on z.
 */
using UnityEngine;

public class DestroyTree : MonoBehaviour {

	Transform thistrans;

	void Start ()
	{
		thistrans = transform;
	}
	void Update ()
	{
		// For example, a tree at z=10 is removed when the player's z exceeds 60.
		if (playerBIKEControl.thisPosition.z > thistrans.position.z + 50) {
			Destroy (gameObject);
		}
	}
}
