/*
 * Moves an object along local x at a static speed, 1.2 at start; a "fall_down" trigger stops it
 * and sets fall_down, which fish_animation reads to tell resting from falling.
 */
using UnityEngine;

public class fish_move : MonoBehaviour {

	public static float speed;
	public static bool fall_down;

	// Use this for initialization
	void Start () {
		speed = 1.2f;
		fall_down = false;

	}
	
	// Update is called once per frame
	void Update () {
        transform.Translate (speed * Time.deltaTime, 0f, 0f);
        if (Input.GetKeyDown (KeyCode.RightArrow)) {
        }
	}

	public void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "back") {
		}
		if (other.gameObject.tag == "fall_down") {
			speed = 0;
			fall_down = true;
		}

	}
}
