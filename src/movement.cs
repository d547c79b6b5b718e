/*
 * Moves the object at 2 units per second along a local axis chosen by the static turn flag.
 * Trigger tags flip that flag, or set for_turn, which overrides it. The static flags are shared
 * with other scripts: wind_rotate lets rotatiot_turbine spin, and Destroy reads coin_picked. Start
 * resets all of them for every instance that starts.
 */
using UnityEngine;

public class movement : MonoBehaviour {

	public static bool turn;
	public bool for_turn;
	public static bool wind_rotate;
	public static bool coin_picked;

	// Use this for initialization
	void Start () {

		turn = true;
		wind_rotate = false;
		coin_picked = false;
		for_turn =false;

	
	}
	
	// Update is called once per frame
	void Update () {

		if (turn == true && for_turn == false) {

			transform.Translate (Vector3.right * Time.deltaTime * 2f);
		}
		if (turn == false && for_turn == false) {
			
			transform.Translate (Vector3.back* Time.deltaTime * 2f);
		}



		// for_turn overrides both turn branches, and no code in this class sets it back to false.
		if (for_turn == true) {

			transform.Translate (Vector3.forward * Time.deltaTime * 2f);
		}




	
	}

	void OnTriggerEnter(Collider other) {

		if (other.gameObject.tag == "back") {

			turn = false;
		
		}
		if (other.gameObject.tag == "right") {

			turn = true;
		}

		if (other.gameObject.tag == "wind_mill") {

			wind_rotate = true;
		}

		if (other.gameObject.tag == "Coin") {

			Debug.Log ("hello");
			// Coins are deactivated rather than destroyed, and coin_picked stays unchanged.
			other.gameObject.SetActive (false);

		}

		if (other.gameObject.tag == "forward") {

			Debug.Log ("hello");
			other.gameObject.SetActive (false);
			for_turn = true;
			
		}

		if (other.gameObject.tag == "dead") {

		}


	}
	


}
