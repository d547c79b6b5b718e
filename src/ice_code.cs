/*
 * Sets the player mesh's four blend shapes from fish_animation's static state: while falling only
 * shape 2 is at full weight, otherwise shape 0 shows blends. blends climbs 20 per frame in the
 * full form with size on and drops 20 when size is off, clamped to 0 to 100; fish_animation resets
 * it to 0 on each switch to the big form.
 */
using UnityEngine;

public class ice_code : MonoBehaviour {
	public SkinnedMeshRenderer smobjects;
	public static int blends;
	void Start () {
		
		if (smobjects == null) {
			smobjects = GetComponent<SkinnedMeshRenderer> ();
		}
	
		blends = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if (blends == 0) {
		}
		if (blends == 100) {
		}
		// While falling, only shape 2 is shown at full weight.
		if (fish_animation.falling == true) {
			smobjects.SetBlendShapeWeight (0, 0);
			smobjects.SetBlendShapeWeight (1, 0);
			smobjects.SetBlendShapeWeight (2, 100);
			smobjects.SetBlendShapeWeight (3, 0);
		} else {
			smobjects.SetBlendShapeWeight (0, blends);
				smobjects.SetBlendShapeWeight (1, 0);
				smobjects.SetBlendShapeWeight (2, 0);
				smobjects.SetBlendShapeWeight (3, 0);
		} 
		if (fish_animation.connect_blend == false && fish_animation.falling == false) {
			smobjects.SetBlendShapeWeight (0, blends);
			smobjects.SetBlendShapeWeight (2, 0);
		}
		if (fish_animation.connect_blend == true && fish_animation.falling == false && fish_animation.size == true) {
			// Weight is written before the step, so the mesh lags one frame behind blends.
			smobjects.SetBlendShapeWeight (0, blends);
			blends = blends + 20;
				smobjects.SetBlendShapeWeight (2, 0);
		}
			if (fish_animation.size == false) {
				blends = blends - 20;
		}
		if (blends >= 100) {
			blends = 100;
		}
		if (blends <= 0) {

			blends = 0;
		}

	}
}
