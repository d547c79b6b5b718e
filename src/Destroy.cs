using UnityEngine;

public class Destroy : MonoBehaviour {

	public bool rot;
	int presses;
	// Use this for initialization
	void Start () {
		rot = true;
		presses = 1;
	}
	
	// Update is called once per frame
	void Update () {

		// This branch has an empty body, so it has no effect.
		if (rot == true && movement.coin_picked == true) {
		}
		if (Input.GetKeyDown (KeyCode.Space)) {
			
			// Starts at 1, so the first Space press gives an even value.
			presses++;
			
			if (presses % 2 == 0) {
				rot= false;
			} else {
				rot= true;
				
			}
		}
	
	}
}
