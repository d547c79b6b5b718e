using UnityEngine;
using UnityEngine.Advertisements;

public class camera_two : MonoBehaviour {


	public GameObject[] player;
	public Vector3 newpos;
	private Vector3 offset;
	



	// Use this for initialization
	void Start () {
		if (Advertisement.isInitialized) {
			Debug.Log ("Advertisement initialized");
		}

		// buy_text.cn must be a valid index into player, or an exception is thrown.
		offset = transform.position - player[buy_text.cn].transform.position;
		
	}
	
	// Update is called once per frame
	void Update () {


		
		
	}
	void LateUpdate () { 
		// When not falling, a factor of 30 per second makes tracking almost instant.
		if (fish_animation.falling == false) {
			newpos = player [buy_text.cn].transform.position + offset;
			
			// Lerp factors of 1 or more snap straight to the target.
			transform.position = Vector3.Lerp (transform.position, newpos, Time.smoothDeltaTime*30);
		}



		if (fish_animation.falling) {
			
			newpos = player [buy_text.cn].transform.position + offset;
			
			// When falling, tracking uses 10 times smoothed delta for a looser follow.
			transform.position = Vector3.Lerp (transform.position, newpos,  Time.smoothDeltaTime * 10f);
			
		}

		
	}
	
	
	
}
