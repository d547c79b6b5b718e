using UnityEngine;

public class Cloud : MonoBehaviour {

	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Drifts right at 0.5 units per second, scaled by frame time.
		transform.Translate (Vector3.right * Time.deltaTime * 0.5f);
	}
}
