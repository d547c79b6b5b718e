/*
 * Connects to Google Play Games. Awake activates the platform so Social calls go through it, and
 * Start signs the user in. The button handlers submit the stored high score and open the
 * leaderboard, or play a click sound and load scene 1.
 */
using UnityEngine;
using GooglePlayGames;
using UnityEngine.SceneManagement;
using UnityEngine.SocialPlatforms;

public class google_Leaderboard : MonoBehaviour {

	void Awake () {
		PlayGamesPlatform.Activate ();
	}

	// Use this for initialization
	void Start () {
		Social.localUser.Authenticate ((bool success) => {
			if (success) {
				Debug.Log ("Login Sucess");
			} else {
				Debug.Log ("Login failed");
			}
		}
		);
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public void OnAddScoreToLeaderBorad(){
			// Reporting is skipped silently until sign-in has succeeded, and the result is only
			// logged.
			if (Social.localUser.authenticated) {
				Social.ReportScore (fish_animation.highscore, Leaderboard_Manager.leaderboard_high_score, (bool success) => {
					if (success) {
						Debug.Log ("Update Score Success");
					} else {
						Debug.Log ("Update Score Fail");
					}
				}
				);	
			}
		}

	public AudioSource audiolead;

	public void OnShowLeaderBoard(){
		audiolead.Play ();
		OnAddScoreToLeaderBorad ();//to load highest value in the leaderboard
		((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(Leaderboard_Manager.leaderboard_high_score); //to SHOW leaderboard  
	}
		
	public void Leader_back(){
		audiolead.Play ();
		SceneManager.LoadScene (1);
	}
}
