/*
 * Builds a chain of track pieces from the prefabs in Resources "straight/tracks" and shows a
 * moving window of them around fish_animation.platform_no. Start resets the counter and builds the
 * chain two seconds later. Each platform_visible call then reveals up to three pieces ahead and
 * hides the one two behind after four seconds. At platform_no 78 a second chain is built off piece
 * 79, and from 80 on z walks it the same way.
 */
using UnityEngine;
using System.Collections;

public class plaform_manage : MonoBehaviour {

	public GameObject[] track1;
	public GameObject[] tracki1;
	public GameObject[] track2;
	public GameObject[] tracki2;
	/// <summary>
	/// Index into the second chain, advanced once per platform_visible call from platform_no 80 on;
	/// loading_platform sets it to 0.
	/// </summary>
	public int z;

	public bool track_true;

	// Use this for initialization
	void Start () {

		fish_animation.platform_no = 0;


		StartCoroutine (LoadTracksAfter (2f));
	}

	// Update is called once per frame
	void Update () {

	}

	public void platform_visible(){

		// The bounds checks keep the +1 to +3 look-ahead inside tracki1, e.g. with 80 pieces
		// platform_no 77 reveals 78 and 79 only.
		if (fish_animation.platform_no <= (track1.Length - 2)) {
		
			tracki1 [fish_animation.platform_no + 1].gameObject.SetActive (true);

		}

		if (fish_animation.platform_no <= (track1.Length - 3)) {

			tracki1 [fish_animation.platform_no + 2].gameObject.SetActive (true);

		}

		if (fish_animation.platform_no <= (track1.Length - 4)) {

			tracki1 [fish_animation.platform_no + 3].gameObject.SetActive (true);

		}

		if (fish_animation.platform_no >= 2 && fish_animation.platform_no <= (track1.Length + 1)) {

			// Hides the piece two behind after four seconds, using platform_no as read when the
			// wait starts.
			StartCoroutine (HideTrackPiece (4f));
		} 
			
		if (fish_animation.platform_no == 78) {

			// Needs at least 80 pieces in the first chain; the new chain starts at piece 79's
			// child 1 with the same offset as the first.
			tracki2 [0] = Instantiate (track2 [Random.Range (0, track2.Length)], new Vector3 (tracki1 [79].transform.GetChild(1).position.x - 0.2f, tracki1 [79].transform.GetChild(1).position.y - 0.1f, tracki1 [79].transform.GetChild(1).position.z), Quaternion.identity);

			for (int i = 1; i < track2.Length; i++) {

				tracki2 [i] = Instantiate (track2 [Random.Range (0, track2.Length)], new Vector3 (tracki2[i-1].transform.GetChild(1).position.x - 0.2f,tracki2[i-1].transform.GetChild(1).position.y - 0.1f, tracki2 [i-1].transform.GetChild(1).position.z), Quaternion.identity);

			}

			for (int x = 3; x < track2.Length; x++) {
				
				tracki2 [x].SetActive (false);

			}

			track_true = true;

		}


		if (fish_animation.platform_no >= 80 && track_true == true) {

			z++;


			if (z <= (track2.Length - 2)) {
				tracki2 [z+1].gameObject.SetActive (true);
			}
			if (z <= (track2.Length - 3)) {
				tracki2 [z+2].gameObject.SetActive (true);
			}

		if (fish_animation.platform_no >= 82 && z <= (track2.Length + 1)){
				
				// Hides second-track piece z-2 after four seconds, using z as read when the wait
				// starts.
				StartCoroutine (HideSecondTrackPiece (4f));
			} 

		}

			
	}

	IEnumerator LoadTracksAfter(float waitTime){
		yield return new WaitForSeconds (waitTime);

		loading_platform ();
	}

	void loading_platform() {

		fish_animation.platform_no = 0;

		track1 = Resources.LoadAll<GameObject>("straight/tracks");
		track2 = Resources.LoadAll<GameObject>("straight/tracks");

		tracki1 = new GameObject[track1.Length];
		tracki2 = new GameObject[track2.Length];

		tracki1 [0] = Instantiate (track1 [Random.Range (0, track1.Length)], new Vector3 (1.083f, -2.76f, -0.23f), Quaternion.identity);

		for (int i = 1; i < track1.Length; i++) {

			// Each piece sits at its predecessor's child 1 position shifted by -0.2 on x and -0.1
			// on y, so every prefab needs that child.
			tracki1 [i] = Instantiate (track1 [Random.Range (0, track1.Length)], new Vector3 (tracki1 [i-1].transform.GetChild(1).position.x - 0.2f,tracki1 [i-1].transform.GetChild(1).position.y - 0.1f, tracki1 [i-1].transform.GetChild(1).position.z), Quaternion.identity);

		}

		// Only pieces 0 and 1 start visible; platform_visible reveals the rest.
		for (int x = 2; x < track1.Length; x++) {

			tracki1 [x].SetActive (false);

		}

		z = 0;

	}

	IEnumerator HideTrackPiece(float waitTime){

		int platform_no = fish_animation.platform_no;
		yield return new WaitForSeconds (waitTime);

				tracki1 [platform_no-2].gameObject.SetActive (false);
	}

	IEnumerator HideSecondTrackPiece(float waitTime){

		int piece = z;
		yield return new WaitForSeconds (waitTime);

		tracki2 [piece-2].gameObject.SetActive (false);

	}
}
