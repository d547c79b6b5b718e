using UnityEngine;

public class rotatiot : MonoBehaviour {

	// Use this for initialization
	public bool rot;
	int presses;		

	void Start () {
		rot = true;
		presses = 1;
	}
	
	// Update is called once per frame

	void Update () {
		
		if (rot == true) {

			// Spins about z at 40 degrees per second.
			transform.Rotate (0f, 0f, 40f * Time.deltaTime);

		}
		// Space toggles rot; presses starts at 1, so the first press stops the spin.
		if (Input.GetKeyDown (KeyCode.Space)) {

			presses++;

			if (presses % 2 == 0) {

				rot= false;
			} else {

				rot= true;

			}

		}

	}
}
