/*
 * When the player enters while connect_blend is false, starts the Animator that Start disabled and
 * adds 100 to fish_animation.score_passive_value. Each entry adds again.
 */
using UnityEngine;

public class platform_anim3 : MonoBehaviour {

	public Animator ani_two;

	// Use this for initialization
	void Start () {

		ani_two = GetComponent<Animator> ();
		ani_two.enabled = false;

	}

	// Update is called once per frame
	void Update () {

	}
	void OnTriggerEnter(Collider other){

		if (other.gameObject.tag == "player" && fish_animation.connect_blend == false) {

			ani_two.enabled = true;

			fish_animation.score_passive_value += 100;

		}
	}

	void OnTriggerExit(Collider other){

		if (other.gameObject.tag == "player" && fish_animation.connect_blend == true) {

		}

	}
}
