using UnityEngine;

public class platform_anim : MonoBehaviour {

	public Animator ani;

	// Use this for initialization
	void Start () {

		ani = GetComponent<Animator> ();
		ani.enabled = false;
	}

	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// The Animator stays off while the player is inside and starts once the player leaves.
	/// </summary>
	void OnTriggerEnter(Collider other){

		if (other.gameObject.tag == "player"){
			ani.enabled = false;
		}
	}

	void OnTriggerExit(Collider other){

		if (other.gameObject.tag == "player") {
			ani.enabled = true;
		}

	}

}
