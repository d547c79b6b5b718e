using UnityEngine;

public class rotatiot_turbine : MonoBehaviour {

	// Use this for initialization
	public bool rot;
	int presses;	
	void Start () {
		rot = true;
		presses = 1;
	}
	
	// Update is called once per frame
	void Update () {

		// Spins only after the player has passed a wind_mill trigger.
		if (rot == true && movement.wind_rotate == true) {
			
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
