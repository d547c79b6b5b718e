using UnityEngine;

public class Rotate_image : MonoBehaviour {

	// Use this for initialization
	void Start () {

	
	}
	
	// Update is called once per frame
	void Update () {
		// Fixed 5 degrees per frame, so the spin speed follows frame rate.
		transform.Rotate (0f, 0f, -5f);

	}
}
