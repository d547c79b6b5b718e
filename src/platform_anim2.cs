/*
 * When the player enters while connect_blend is true, it starts its Animator and plays its sound.
 * It also adds 100 to fish_animation.score_passive_value. The Animator is off from Start until
 * then.
 */
using UnityEngine;

public class platform_anim2 : MonoBehaviour {

	public Animator ani_two;

	public AudioSource audiosoureeez;

	// Use this for initialization
	void Start () {
	
		ani_two = GetComponent<Animator> ();
		ani_two.enabled = false;

		audiosoureeez = GetComponent<AudioSource> ();


	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter(Collider other){

		if (other.gameObject.tag == "player" && fish_animation.connect_blend == true) {

			ani_two.enabled = true;

			audiosoureeez.Play ();

			fish_animation.score_passive_value += 100;

		}
	}

	void OnTriggerExit(Collider other){

		if (other.gameObject.tag == "player" && fish_animation.connect_blend == true) {

		}

	}


}
