/*
 * Cross-fades the material of every "box" object toward material2 while size is on and toward
 * material1 while off; each Space press or single tap restarts lerp at 0, and it climbs 0.01 per
 * frame, so a full fade takes 100 frames.
 */
using UnityEngine;

public class material_change : MonoBehaviour {
	public GameObject[] cubes;
	public Material material1;
	public Material material2;
	public float lerp;
	// Use this for initialization
	void Start () {
		cubes = GameObject.FindGameObjectsWithTag("box");
		lerp = 0f;
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.Space)) {
			lerp = 0f;
		}
		for (int i = 0; i < Input.touchCount; i++) {
			Touch touch = Input.GetTouch (i);
			if (touch.phase == TouchPhase.Ended && touch.tapCount == 1) {
				lerp = 0;
			}
		}
		if (fish_animation.size == false) {
			lerp = lerp + 0.01f;
			for (int i = 0; i < cubes.Length; i++) {
				cubes[i].gameObject.GetComponent<Renderer>().material.Lerp(material2, material1, lerp);
			}
		} else if (fish_animation.size == true) {
			lerp = lerp + 0.01f;
			for (int i = 0; i < cubes.Length; i++) {
				cubes[i].gameObject.GetComponent<Renderer>().material.Lerp(material1, material2, lerp);
			}
		}
		if (lerp >= 1) {
			lerp = 1;
		}
	}
	public void lerp_reset(){
		lerp = 0;
		Debug.Log (lerp);
	}
}
