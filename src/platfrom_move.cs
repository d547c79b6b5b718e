/*
 * Slides this object up 0.005 units per frame; on Space it sets the main texture of its first N
 * children, N being the count of "box" objects found at start, to tex[1] when size is on, else
 * tex[0].
 */
using UnityEngine;

public class platfrom_move : MonoBehaviour {
	public GameObject[] cubes;
	public Texture[] tex;

	void Start () {
		cubes = GameObject.FindGameObjectsWithTag ("box");
	}
	void Update () {
		if (Input.GetKeyDown (KeyCode.Space)) {
			if (fish_animation.size == true) {
				for (int i = 0; i < cubes.Length; i++) {
					transform.GetChild (i).gameObject.GetComponent<Renderer> ().material.mainTexture = tex [1];
				}
			}
			if (fish_animation.size == false) {
				for (int i = 0; i < cubes.Length; i++) {
					transform.GetChild (i).gameObject.GetComponent<Renderer> ().material.mainTexture = tex [0];
				}
			}
		}
		transform.Translate (Vector3.up * 0.005f);
	}
}
