/*
 * Plays a one-way flower animation: once a "player" object enters while
 * fish_animation.connect_blend is true, blend shape 0 falls from 100 to 0.
 */
using UnityEngine;

public class flower_ani : MonoBehaviour {
	public SkinnedMeshRenderer smobjectsf;
	public int blendsf;
	public bool flowerani;

	void Start () {
		// Unless set in the inspector, smobjectsf is this object's own renderer.
		if (smobjectsf == null) {
			smobjectsf = GetComponent<SkinnedMeshRenderer> ();
		}
		blendsf = 100;
		flowerani = false;
	}
	void Update () {
		if (flowerani == true && blendsf > 0) {
			// One step per frame, so the full fade takes 100 frames.
			blendsf = blendsf - 1;
			smobjectsf.SetBlendShapeWeight (0, blendsf);
		}
		if (blendsf <= 0) {
			blendsf = 0;
		}
	}
	public void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "player" && fish_animation.connect_blend == true) {
			Debug.Log ("hello");
			flowerani = true;
		}
	}
}
