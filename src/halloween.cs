/*
 * Drives an Animator from player contact. "block" fires on entering and on every physics step
 * inside, and leaving fires "escape" and sets escape_num to 1, which Start resets to 0.
 */
using UnityEngine;

public class halloween : MonoBehaviour {

	public Animator hallow;


	// Use this for initialization
	void Start () {
	
		hallow = GetComponent<Animator> ();

		hallow.SetInteger ("escape_num", 0);

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other){

		if (other.gameObject.tag == "player") {

			hallow.SetTrigger ("block");
		}
	}
	void OnTriggerStay(Collider other){

		if (other.gameObject.tag == "player") {
			
			hallow.SetTrigger ("block");

		}

	}
	void OnTriggerExit(Collider other){
		if (other.gameObject.tag == "player") {

			hallow.SetTrigger ("escape");
			hallow.SetInteger ("escape_num", 1);
		}
	}
}
