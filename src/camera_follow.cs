using UnityEngine;
using UnityEngine.UI;

public class camera_follow : MonoBehaviour {


	public GameObject player;
	public Vector3 newpos;
	private Vector3 offset;


	// Use this for initialization
	void Start () {
		
		
		// Offset is fixed at Start, so the camera keeps its initial distance from the player.
		offset = transform.position - player.transform.position;
		
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
	}
	/// <summary>
	/// Runs after movement, so it follows this frame's player position.
	/// </summary>
	void LateUpdate () { 

		newpos = player.transform.position + offset;
		
		// Lerp by 2.5 times smoothed delta eases the camera toward the target.
		transform.position = Vector3.Lerp (transform.position, newpos, Time.smoothDeltaTime * 2.5f);

	}



}
