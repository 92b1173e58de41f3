/*
 * Deletes this object one second after the player gets more than 100 units past it on z.
 */
using UnityEngine;

public class DestroyCoin : MonoBehaviour {

	void FixedUpdate (){
		if (playerBIKEControl.thisPosition.z > gameObject.transform.position.z + 100) {
			Destroy (gameObject, 1);
		}
	}
}
