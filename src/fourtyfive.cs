using UnityEngine;

public class fourtyfive : MonoBehaviour {

	// Use this for initialization
	public int i;

	void Start () {

		fourty_five ();
		i = 0;

	
	}
	
	// Update is called once per frame
	void Update () {

		i++;
		if (i >= 100) {

			// Counts frames, so every 100 frames adds another 20-degree tilt.
			fourty_five ();
		}
	}
	void fourty_five(){

		// Resetting i here restarts the 100-frame countdown after each tilt.
		transform.Rotate (20f, 0f, 0f);

		i = 0;
	}

}
