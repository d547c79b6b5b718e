using UnityEngine;

public class crasher : MonoBehaviour {



	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	
		// The Animator runs only while connect_blend is true, checked every frame.
		if (fish_animation.connect_blend == false) {
			gameObject.GetComponent<Animator> ().enabled = false;
		}

		if (fish_animation.connect_blend == true) {
			gameObject.GetComponent<Animator> ().enabled = true;
		}

	
	}


}
