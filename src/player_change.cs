/*
 * Toggles a two-form morph on Space through the parity of m, swapping between its own collider and
 * child 0's. blend moves 10 per frame toward 100 or 0, but only while vertical velocity is exactly
 * 0; moving down in the big form shows shape 2 instead. The object drifts right or back depending
 * on the last turn trigger.
 */
using UnityEngine;

public class player_change : MonoBehaviour {

	public int blendShapeCount;
	public SkinnedMeshRenderer smobject;
	public int m;
	public bool turn;
	public bool size;
	public int blend;
	public Rigidbody rb;

	void Start () {
		if (smobject == null) {
			smobject = GetComponent<SkinnedMeshRenderer> ();
		}
		m = 2;
		rb = GetComponent<Rigidbody> ();
	}
 

	void Update () {
		if (rb.velocity.y < 0f && size == true) {
			smobject.SetBlendShapeWeight (0, 0);
			smobject.SetBlendShapeWeight (1, 0);
			smobject.SetBlendShapeWeight (2, 100);
			smobject.SetBlendShapeWeight (3, 0);
		}
		if (rb.velocity.y == 0f) {
			smobject.SetBlendShapeWeight (2, 0);
			smobject.SetBlendShapeWeight (0, blend);
		}
		if (Input.GetKeyDown (KeyCode.Space)) {
			m=m+1;
			if ((m % 2) == 1) {
				size = true;
				GetComponent<BoxCollider> ().enabled = false;
				transform.GetChild (0).gameObject.GetComponent<BoxCollider> ().enabled = true;
			} else {
				size = false;
				GetComponent<BoxCollider> ().enabled = true;
				transform.GetChild (0).gameObject.GetComponent<BoxCollider> ().enabled = false;
			}
		}
		// Steps only while vertically still, so the morph pauses in the air: 0 to 100 takes 10
		// resting frames.
		if (size == false) {
			if (rb.velocity.y == 0f) {
			blend = blend - 10;
			}
		} else if(size == true) {
			if (rb.velocity.y == 0f) {
				blend = blend + 10;
			}
		}
		if(blend >= 100)
		{
			blend = 100;
		}
		if (blend <= 0) {
			blend = 0;
		}
		// Fixed 0.005 units per frame, so speed depends on frame rate.
		if(turn){
			transform.Translate (Vector3.right * 0.005f);
		}
		else if(turn == false) {
			transform.Translate (Vector3.back * 0.005f);
		}
	}
	void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "right"){
			turn = true;
		}
		if (other.gameObject.tag == "back") {
			turn = false;
		}
	}
}
