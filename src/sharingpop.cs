/*
 * Sends a fixed subject and message, set in Start, to an Android activity. shareText builds an
 * ACTION_SEND text/plain intent through Unity's Java bridge and starts it from the current
 * UnityPlayer activity.
 */
using UnityEngine;


public class sharingpop : MonoBehaviour {

	public string subject;
	public string body; 

	// Use this for initialization
	void Start () {


		subject = "SlipSlop";
		body = "SlipSlop. PLAY THIS AWESOME GAME. GET IT ON THE PLAYSTORE AT LINK https://play.google.com/store/apps/details?id=com.example.Slipslop ";
	}

	void update () {
	
	}

	public void shareText() {

		// Writes pending PlayerPrefs to disk before handing control to another activity.
		PlayerPrefs.Save ();
		AndroidJavaClass intentClass = new AndroidJavaClass ("android.content.Intent");
		AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
		intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));
		intentObject.Call<AndroidJavaObject>("setType", "text/plain");
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject); // subject
		intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body); // content

		AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
		// Works only in an Android player, since AndroidJavaClass calls need the Android runtime.
		currentActivity.Call("startActivity", intentObject);
	}
}
