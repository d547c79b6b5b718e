/*
 * Freezes or resumes the Animators on this object's first three children to follow
 * fish_animation.connect_blend, checked every frame. So at least three children must exist, each
 * with an Animator.
 */
using UnityEngine;

public class moving_freeze : MonoBehaviour {


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if (fish_animation.connect_blend == false) {

			transform.GetChild (0).gameObject.GetComponent<Animator> ().enabled = false;
			transform.GetChild (1).gameObject.GetComponent<Animator> ().enabled = false;
			transform.GetChild (2).gameObject.GetComponent<Animator> ().enabled = false;
		}

		if (fish_animation.connect_blend == true) {

			transform.GetChild (0).gameObject.GetComponent<Animator> ().enabled = true;
			transform.GetChild (1).gameObject.GetComponent<Animator> ().enabled = true;
			transform.GetChild (2).gameObject.GetComponent<Animator> ().enabled = true;
		}

	}

	/// <summary>
	/// Turns the three Animators off at once on player entry when connect_blend is false, instead
	/// of waiting for the next Update.
	/// </summary>
	void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "player" && fish_animation.connect_blend == false) {
			transform.GetChild (0).gameObject.GetComponent<Animator> ().enabled = false;
			transform.GetChild (1).gameObject.GetComponent<Animator> ().enabled = false;
			transform.GetChild (2).gameObject.GetComponent<Animator> ().enabled = false;
		}
	}

}
