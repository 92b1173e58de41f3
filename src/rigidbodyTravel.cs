using UnityEngine;

/// <summary>
/// The class name differs from the file name Rigids.
/// </summary>
public class rigidbodyTravel : MonoBehaviour {

	// Update is called once per frame
	void Update () {
	
	}
}
