using UnityEngine;

public class spike_freeze : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		// Each frame, the first child's Animator follows connect_blend: it runs only while the
		// flag is true.
		if (fish_animation.connect_blend == false) {
			transform.GetChild (0).gameObject.GetComponent<Animator> ().enabled = false;
		} 

		if (fish_animation.connect_blend == true) {
			transform.GetChild (0).gameObject.GetComponent<Animator> ().enabled = true;

		}

	}
}
