using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Facebook.Unity;

public class facebook : MonoBehaviour {

	public static string applink="https://fb.me/YOUR_APP_LINK_ID";

	/// <summary>
	/// Init is asynchronous, so ShowUI here reflects whatever login state FB reports at this
	/// moment; InitCallBack shows the panels again once a kept session has loaded.
	/// </summary>
	void Awake(){
		if (!FB.IsInitialized)
			FB.Init (InitCallBack, null);//function to call and parameter to call, second will be null
		ShowUI();//after facebook is login
	}


	// Use this for initialization
	void Start () {
	
	}

	void InitCallBack(){
		Debug.Log ("FB has been Initialized");
		ShowUI ();
	}

	public void Login(){
		if (!FB.IsLoggedIn) {
			FB.LogInWithReadPermissions (new List<string> (){ "public_profile", "email", "user_friends" },LoginCallBack);//three permissions
		}
	}

	void LoginCallBack(ILoginResult result){
		// A login with a null error refreshes the panels; ShowUI still checks IsLoggedIn, so a
		// cancelled login leaves the logged-out panel shown.
		if (result.Error == null) {
			Debug.Log ("FB has Logged in: " );
		//if there is no error
		ShowUI ();
		} else {
			Debug.Log ("Error during Login: " + result.Error);
		}
	}

	/// <summary>
	/// Swaps the two panels by login state. When logged in it also requests the picture and first
	/// name, which fill the panel when their callbacks return.
	/// </summary>
	void ShowUI(){
		if (FB.IsLoggedIn) { //if logged in
			LoggedInUI.SetActive (true);//set logged in ui as active
			NotLoggedInUI.SetActive (false);// set notlogged in false

			FB.API ("me/picture?width=100&height=100", HttpMethod.GET,PictureCallBack);
			FB.API ("me?fields=first_name", HttpMethod.GET,NameCallBack);//graph request fetches the first name

		} else {
			LoggedInUI.SetActive (false);//logged in ui as inactive
			NotLoggedInUI.SetActive (true);// notloggedin true
		}
	}

	public GameObject LoggedInUI;
	public GameObject NotLoggedInUI;

	// Update is called once per frame
	void Update () {
	
	}
	void PictureCallBack(IGraphResult result){
		Texture2D profilepicture = result.Texture;//gets the result from IGraphResult

		// The sprite rect is fixed at 100x100 to match the size asked for in the picture request,
		// so the returned texture must be at least that large.
		LoggedInUI.transform.FindChild ("ProfilePicture").GetComponent<Image> ().sprite = Sprite.Create (profilepicture, new Rect (0, 0, 100, 100), new Vector2 (0.5f, 0.5f));

	}
	void NameCallBack(IGraphResult result){
		Debug.Log (result.RawResult);
		IDictionary<string,object> dict=result.ResultDictionary;
		LoggedInUI.transform.FindChild ("Name").GetComponent<Text> ().text =" "+ dict ["first_name"] + "   ";


	}


	public void invite(){
		// ActivateApp logs an app activation event before the invite dialog opens.
		FB.ActivateApp ();
		FB.Mobile.AppInvite (new System.Uri (applink),new Uri("https://images.example/invite.png"), InviteCallback);
	}
	void InviteCallback(IAppInviteResult result){
		if(result.Cancelled){
			Debug.Log("Ïnvite Cancelled");
		}else if(!string.IsNullOrEmpty(result.Error)){
			Debug.Log("Error in invite: "+result.Error);
		}else{
			Debug.Log("Invite was successful: "+result.RawResult);
		}
	}
	public void share(){
		FB.ActivateApp ();
		FB.ShareLink (new Uri ("https://play.google.com/store/apps/details?id=com.example.game"), "This game is awesome!" , "Download and play from Play store ",new Uri("https://images.example/share.png"), sharecallback);
	}
	/// <summary>
	/// Checks results in the same order as InviteCallback: cancel first, then error, otherwise
	/// success.
	/// </summary>
	void sharecallback(IShareResult result){
		if(result.Cancelled){
			Debug.Log("Ïnvite Cancelled");
		}else if(!string.IsNullOrEmpty(result.Error)){
			Debug.Log("Error in invite: "+result.Error);
		}else{
			Debug.Log("Invite was successful: "+result.RawResult);
		}
	}

	public void facebook_backbutton(){
		SceneManager.LoadScene (0);
	}

	/// <summary>
	/// After LogOut, IsLoggedIn is false, so ShowUI switches back to the logged-out panel.
	/// </summary>
	public void LogOut()//function when logout is pressed
	{
		FB.LogOut ();//this function log outs from facebook
		ShowUI ();//gets back to show ui function
	}
		
}
