/*
 * Turns a diamond into a one-time pickup. Entering the trigger starts its animation and sound.
 * Leaving it disables the box collider and raises the shared coin count.
 */
using UnityEngine;

public class diamond_trigger : MonoBehaviour {

	public Animator ani_two;
	public AudioSource audiosoureee;

	// Use this for initialization
	void Start () {
	
		ani_two = GetComponent<Animator> ();
		ani_two.enabled = false;

		audiosoureee = GetComponent<AudioSource> ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other) {

		if (other.gameObject.tag == "player") {

			ani_two.enabled = true;

			audiosoureee.Play ();

		}
	}

	void OnTriggerExit(Collider other){
		if (other.gameObject.tag == "player") {
			
			ani_two.enabled = true;

			gameObject.GetComponent<BoxCollider> ().enabled = false;

			// A plain pickup adds 1 and is the only path with the 30-coin restart check. Double
			// coin adds 2 without that check. Bouquet adds another 2, e.g. 4 with both.
			if (Purchaser.doublescorecoin_int != 1) {
				fish_animation.score_coin_number++;

				if (fish_animation.score_coin_number >= 30) {
					ReloadOnStart.restart = true;
				}
			}

			if (Purchaser.doublescorecoin_int == 1) {
				fish_animation.score_coin_number+=2;
			}

			if (Purchaser.bouquet_int == 1) {
				fish_animation.score_coin_number+=2;
			}

		}
	}

}
