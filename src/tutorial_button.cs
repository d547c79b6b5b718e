using UnityEngine;
using UnityEngine.SceneManagement;

public class tutorial_button : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public AudioSource audiotut;

	/// <summary>
	/// Plays the click sound, then loads build scene index 1.
	/// </summary>
	public void tutorial_back() {
		audiotut.Play ();
		SceneManager.LoadScene (1);
	}
}
