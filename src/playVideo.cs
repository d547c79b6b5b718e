using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class playVideo : MonoBehaviour {

	// Use this for initialization
	void Start () {
		StartCoroutine (PlayStreamingVideo ());
	}
	IEnumerator PlayStreamingVideo() {

#if UNITY_ANDROID 
		Handheld.PlayFullScreenMovie("SlipSlip_vid.mp4", Color.black, FullScreenMovieControlMode.Hidden);

#endif
		yield return new WaitForEndOfFrame();
		SceneManager.LoadScene(1);
	}
}
