using UnityEngine;

public class movementcam : MonoBehaviour {


	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Drifts down 0.2 units per second, frame-rate independent.
		transform.Translate (Vector3.down * Time.deltaTime * 0.2f);


	}
}
