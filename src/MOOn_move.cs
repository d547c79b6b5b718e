using UnityEngine;

public class MOOn_move : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Sinks 0.4 units per second, independent of frame rate.
		transform.Translate (Vector3.down * Time.deltaTime * 0.4f);
	}
}
