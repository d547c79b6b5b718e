/*
 * Pauses and resumes an Animator with taps or left mouse clicks. taps starts at 1, so the first
 * tap makes it even: rot becomes false, the animator stops, and if no diamond has been revealed
 * yet, the diamond is shown and the static fish_animation.diamond_touch flag is set. After that,
 * rot turning true no longer re-enables the animator.
 */
using UnityEngine;

public class lifter : MonoBehaviour {

	// Use this for initialization
	public GameObject diamond;

	public Animator stop;

	public bool rot;
	int taps;
	public float value;

	void Start () {
		stop = GetComponent<Animator> ();
		rot = true;
		taps = 1;
		value = 1.0f;
		
	}
	
	// Update is called once per frame
	void Update () {

		if (rot == true && fish_animation.diamond_touch == false) {

			stop.enabled = true;
		}
		if (rot == false) {
			stop.enabled = false;
		}

		if ((Input.touchCount > 0 && Input.GetTouch (0).phase == TouchPhase.Began) || Input.GetMouseButtonDown(0)) {

			taps++;

			if (taps % 2 == 0) {

				rot= false;

				// value is 1.0 from Start, and both comparisons measure z against itself plus or
				// minus value.
				if (transform.position.z >= transform.position.z - value) {
					if (transform.position.z <= transform.position.z + value && fish_animation.diamond_touch == false ) {

						diamond.gameObject.SetActive (true);
						fish_animation.diamond_touch = true;
					}
				}
			} else {
				rot= true;
			}
		}
	
	}
}
