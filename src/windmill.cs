/*
 * Once the player enters while connect_blend is true, adds 100 to score_passive_value. From then
 * on it spins this object about x and parent_windmill about z at 40 degrees per second, enabling
 * each lightz Animator every frame.
 */
using UnityEngine;

public class windmill : MonoBehaviour {

	public bool rotate_windmill;
	public GameObject parent_windmill;
	public GameObject[] lightz;

	// Use this for initialization
	void Start () {
		rotate_windmill = false;
	}
	
	// Update is called once per frame
	void Update () {

		if (rotate_windmill) {
			transform.Rotate (-40 * Time.deltaTime, 0, 0);
			parent_windmill.transform.Rotate (0,0,-40 * Time.deltaTime);

			for (int i = 0; i < lightz.Length; i++) {
				lightz [i].GetComponent<Animator> ().enabled = true;
			}

		}

	}
	void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "player" && fish_animation.connect_blend) {
			rotate_windmill = true;
			fish_animation.score_passive_value += 100;
		}
	}

}
