/*
 * Fires "jump" on this Animator while the player is inside its trigger and connect_blend is false,
 * refiring every physics step. On exit it fires "ideal" whatever connect_blend is.
 */
using UnityEngine;

public class pirana_code : MonoBehaviour {

	public Animator pirana;

	// Use this for initialization
	void Start () {
		pirana = GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter(Collider other){

		if (other.gameObject.tag == "player" && fish_animation.connect_blend == false) {
			pirana.SetTrigger ("jump");
		}

	}
	void OnTriggerStay(Collider other){

		if (other.gameObject.tag == "player" && fish_animation.connect_blend == false) {
			pirana.SetTrigger ("jump");
		}

	}

	void OnTriggerExit(Collider other){
		if (other.gameObject.tag == "player") {
			pirana.SetTrigger ("ideal");
		}

	}

}
