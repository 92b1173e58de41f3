/*
 * On collision, spawns explosionPrefab unrotated at the rocket's position, then destroys the
 * rocket.
 */
using UnityEngine;

public class rocket : MonoBehaviour {

	public GameObject explosionPrefab;
	public float speed = 2000f;

	void OnCollisionEnter(Collision other)
	{
		Instantiate (explosionPrefab, transform.position, Quaternion.identity);
		Destroy (gameObject );
	}
}
