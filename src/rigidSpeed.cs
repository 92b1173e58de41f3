using UnityEngine;

public class rigidSpeed : MonoBehaviour {
	public Transform needle;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Vertical speed in units per second becomes the needle's tilt in degrees, so a fall of 10
		// gives -10.
		needle.rotation = Quaternion.Euler( new Vector3(0, 0, GetComponent<Rigidbody>().velocity.y));
	}
}
