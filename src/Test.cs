/*
 * Connects the game to Facebook. Awake starts the SDK, and ShowUI switches between the logged-in
 * and logged-out panels; when logged in, it also fetches the player's picture, first name and app
 * link. Scores go both ways: Counter.Update calls SetScore every frame to post its clickCounter,
 * and LoadScoreCallback writes the fetched score back into that clickCounter. LoadScoresCallback
 * fills Counter's parallel friend lists, and ScoresCallback rebuilds the leaderboard rows from a
 * panel prefab. A successful invite or share, and like_us, add coins to the static
 * fish_animation.score_coin_number.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;
using Facebook.Unity;       
using Facebook.MiniJSON;
using Facebook.Unity.Canvas;


public class Test : MonoBehaviour
{
	public AudioSource audioface;
	public Counter counter;
		public GameObject LoggedInUI;
		public GameObject NotLoggedInUI;
	public static string applink = "https://fb.me/YOUR_APP_LINK_ID";


	/// <summary>
	/// Maps each user name to a score. ScoresCallback replaces it on every refresh, and if two
	/// entries share a name, the later score overwrites the earlier one.
	/// </summary>
	Dictionary<string, double> scores_list = new Dictionary<string, double>();
	public GameObject ScoreEntryPanel;
	public GameObject ScoreScrollList;

	public Text scoredebug;



	/// <summary>
	/// FB.Init completes asynchronously, and InitCallBack calls ShowUI again once it does. The
	/// immediate ShowUI call sets the panels from the current login state, before init has
	/// finished.
	/// </summary>
	void Awake()
		{
			if(!FB.IsInitialized)
			{
				FB.Init(InitCallBack , null);
			}
			ShowUI();
		}

	void InitCallBack()
	{
		Debug.Log ("FB has been Initialized");
		ShowUI();
	}


		public void Login()
		{audioface.Play ();
			if(!FB.IsLoggedIn)
			{
			// Both login requests are sent one after the other. This read-permission callback only
			// logs the result, and the UI refresh comes from LoginCallBack_one.
			FB.LogInWithReadPermissions(new List<string>{"public_profile","email","user_friends"},LoginCallBack);
			FB.LogInWithPublishPermissions(new List<string> { "publish_actions" }, LoginCallBack_one );
			}
		}

	void LoginCallBack(ILoginResult result)
	{
		if (result.Error== null)
		{
			Debug.Log("FB has Logged in: ");
		}
		else 
		{
			Debug.Log("Error during Login: "+result.Error);
		}

	}

	void LoginCallBack_one(ILoginResult result_one)
	{
		if (result_one.Error == null)
		{
			ShowUI();
	
		}
		else
		{
		}
		
	}

	/// <summary>
	/// Called from Awake, InitCallBack, a successful publish login and LogOut. Each call while
	/// logged in sends the picture, name and app-link requests again.
	/// </summary>
	void ShowUI()
			{
				if(FB.IsLoggedIn)
				{
					LoggedInUI.SetActive (true);
					NotLoggedInUI.SetActive (false);
					FB.API("me/picture?width=100&height=100",HttpMethod.GET,PictureCallBack); 
					FB.API("me?fields=first_name",HttpMethod.GET,NameCallBack);
					FB.GetAppLink(ApplinkCallback);
					FB.ActivateApp();
				}
				else
				{
					LoggedInUI.SetActive (false);
					NotLoggedInUI.SetActive (true);
				}
			}

	public void LoadMyScore()
	{
		FB.API("/me/scores",HttpMethod.GET, LoadScoreCallback);
	}

	public void LoadScoreBoard()
	{
		FB.API("/app/scores?fields=score,user.limit(50)",HttpMethod.GET, LoadScoresCallback);
	}
	/// <summary>
	/// An empty data array means no score is stored, so 0 is posted. Otherwise the first entry's
	/// score, which arrives boxed as a long, is cast to int; for example, 120 sets clickCounter to
	/// 120, and Counter keeps the higher of that value and the total.
	/// </summary>
	public void LoadScoreCallback(IGraphResult result)
	{
		var scoreList = result.ResultDictionary["data"] as List<object>;
		if (scoreList.Count==0)
		{
			SetScore(0);
		}
		else
		{
			var entry = scoreList[0] as Dictionary<string,object>; 
			long scoreMonitor = (long) entry["score"];
			counter.clickCounter = (int) scoreMonitor;
		}
	}
	
	void LoadScoresCallback(IGraphResult result)
	{
		// Both lists are replaced together, so index i in friendNames and friendCounts always
		// refers to the same user.
		counter.friendNames = new List<string>();
		counter.friendCounts = new List<int>();
		
		var scoreList = result.ResultDictionary["data"] as List<object>;
		foreach(var score in scoreList)
		{
			var entry = score as Dictionary<string,object>;
			var user = entry["user"] as Dictionary<string,object>;
			
			// The unboxing cast only succeeds if the JSON number was parsed as a long.
			long scoreMonitor= (long) entry["score"];
			
			var name = user["name"] as string;
			counter.friendNames.Add(name);
			counter.friendCounts.Add((int)scoreMonitor);
		}
	}

	/// <summary>
	/// Sends the score as a string in the "score" field. The response is ignored, since the
	/// callback is empty.
	/// </summary>
	public void SetScore(int scoreToSave)
	{
		string counterToString =  scoreToSave.ToString();
		var Dscore = new Dictionary<string, string>() {{"score", counterToString}};
		FB.API("me/scores",HttpMethod.POST, result =>{}, Dscore);

		
	}
		void PictureCallBack(IGraphResult result)
	{
			Texture2D photo = result.Texture;
			// The 100x100 rect matches the picture size requested in ShowUI, so the texture must
			// be at least that large.
			LoggedInUI.transform.FindChild ("ProfilePicture").GetComponent<Image> ().sprite = Sprite.Create (photo, new Rect (0, 0, 100, 100), new Vector2 (0.5f, 0.5f));
		}
		
		void NameCallBack(IGraphResult result)
		{	Debug.Log (result.RawResult);
			IDictionary<string ,object> profileData = result.ResultDictionary;
			LoggedInUI.transform.FindChild ("Name").GetComponent<Text> ().text = " "+ profileData["first_name"] + "   ";
		}
		
	
		
		public void LogOut()
		{
		audioface.Play ();
			FB.LogOut();
			ShowUI();
		}
		
				public void invite()
			{audioface.Play ();
				FB.ActivateApp();
				FB.Mobile.AppInvite(new System.Uri(applink),new System.Uri("https://images.studio.example/share.png"),InviteCallback);
			}
			
			void InviteCallback(IAppInviteResult result)
			{
			if(result.Cancelled)
				{
				Debug.Log("Ïnvite Cancelled");
				}
				else if(!string.IsNullOrEmpty(result.Error))
				{
				Debug.Log("Error in invite: "+result.Error);
				}
				else
				{
			Debug.Log("Invite was successful: "+result.RawResult);

			 // A completed invite that is neither cancelled nor errored adds 50 coins.
			 fish_animation.score_coin_number +=50;

				}
				
			}

			public void Challenge()
			{
				FB.ActivateApp ();

				string title = "Come play this great game!";
				List<object> filters = new List<object>() { "app users", "non-app users", "all" };
				// The title and the "Data" payload go with the request to the selected friends.
				// The result is only logged in ChallengeCallback.
				FB.AppRequest (title, null, filters, null, null, "Data", "Hey can you beat my score!", ChallengeCallback);
		}
				void ChallengeCallback(IAppRequestResult result)
				{
				if(result.Cancelled)
				{
				Debug.Log("Challenge Cancelled");
				}
				else if(!string.IsNullOrEmpty(result.Error))
				{
				Debug.Log("Error in Challenge: "+result.Error);
				}
				else
				{
			Debug.Log("Challenge was successful: "+result.RawResult);
			
				}
				}
			
			public void share()
			{audioface.Play ();
				FB.ActivateApp ();

			 FB.ShareLink(new System.Uri("https://play.google.com/store/apps/details?id=com.examplestudio.Slipslop"),"This game is awesome!","Play and Have Fun ",new System.Uri("https://images.studio.example/share.png"), sharecallback );

			}
			void sharecallback(IShareResult result)
			{

			if(result.Cancelled)
				{
				Debug.Log("Share Cancelled");
				}
				else if(!string.IsNullOrEmpty(result.Error))
				{
				Debug.Log("Error in invite: "+result.Error);
				}
				else
				{
			Debug.Log("Share was successful: "+result.RawResult);

			 // A successful share adds 50 coins, the same reward as an invite.
			 fish_animation.score_coin_number +=50;

				}

			
			}


			void CreateFriend(string name , string id)
			{
			}

			/// <summary>
			/// Scans target_url for "request_ids=", then takes the value up to the next '&amp;',
			/// '%' or the end of the string. For example, "...?request_ids=123&amp;x=1" gives
			/// "123", which triggers a GET on "/123_" followed by the current user id. If no match
			/// is found, the cursor ends at the string's length, requestId is empty, and no call is
			/// made.
			/// </summary>
			void ApplinkCallback(IAppLinkResult result)
			{

				if(string.IsNullOrEmpty(result.Error))
				{
				Debug.Log("Applink done:"+result.RawResult);
				var dict = result.ResultDictionary;
				
				if(dict.ContainsKey("target_url"))
				{
					string target_url= dict["target_url"].ToString() ; 
					string request_id_param = "request_ids=";
					int request_ind =0;

					for( ; request_ind < target_url.Length - request_id_param.Length;
					    request_ind++)
					{
			if(target_url.Substring(request_ind ,request_id_param.Length).Equals(request_id_param))
							break;

					}
					//Shift cursor to point to the start of request_id value
					request_ind += request_id_param.Length;
					int end_req_ind =request_ind;
					for( ; end_req_ind < target_url.Length &&
					    target_url[end_req_ind] != '&' && 
					    target_url[end_req_ind] != '%';  
					    end_req_ind++) ;

					string requestId = target_url.Substring(request_ind , (end_req_ind-request_ind));
					if(requestId.Length > 0)
						FB.API("/" + requestId + "_" + AccessToken.CurrentAccessToken.UserId , HttpMethod.GET ,RequestCallback);

				}
				}
				else
				{

				Debug.Log("Applink error:"+result.Error);
				}

			}

			/// <summary>
			/// Logs the request's data and then deletes the request by its id. The delete call
			/// passes a null callback, so its result is never observed.
			/// </summary>
			void RequestCallback(IGraphResult result)
			{
				Debug.Log("Request callback");
				if(string.IsNullOrEmpty(result.Error))
				{
					var dict = result.ResultDictionary;
					if(dict.ContainsKey("data"))
					{
						Debug.Log(dict["data"]);
					}
					if(dict.ContainsKey("id"))
					{
						FB.API("/" + dict["id"], HttpMethod.DELETE, null);
					}
					Debug.Log(result.RawResult);
				}
				else
				{
					Debug.Log("Error in  request: " + result.Error);
				}
			}

			public void queryscore()
			{
				FB.API ("/app/scores?fields=score,user.limit(30)",HttpMethod.GET,ScoresCallback);
			}

			/// <summary>
			/// Old rows are destroyed before new ones are built, so a refresh never shows duplicate
			/// rows. The raw JSON is parsed here with MiniJSON rather than read from
			/// ResultDictionary.
			/// </summary>
			void ScoresCallback(IGraphResult result)
			{

				foreach (Transform child in ScoreScrollList.transform)
				{
					Destroy(child.gameObject);
				}

				Debug.Log("Score Callback: "+ result.RawResult);
				scores_list = new Dictionary<string, double>();


			var dict = Json.Deserialize(result.RawResult) as Dictionary<string,object>;

			var rslt = dict["data"] as List<object>;

				foreach(var data in rslt)
			{


				var entry = (Dictionary<string,object>) data;
				var user = (Dictionary<string, object>) entry["user"];
				string userName = user["name"].ToString();
				// Parsing through a string accepts the score whether the JSON number came back as
				// an integer or a fractional value.
				double userScore = double.Parse(entry["score"].ToString());


				scores_list [userName] = userScore;
				GameObject scoreEntry = Instantiate (ScoreEntryPanel);
				// Passing false keeps the prefab's local layout values instead of preserving its
				// world position.
				scoreEntry.transform.SetParent(ScoreScrollList.transform , false);
				Transform scoreusername = scoreEntry.transform.Find("FriendName");
				Transform scoreuserscore = scoreEntry.transform.Find("FriendScore");
				Text friend_Name = scoreusername.GetComponent<Text>();
				Text friend_Score = scoreuserscore.GetComponent<Text>();
				friend_Name.text =  userName;
				friend_Score.text = userScore.ToString();


				Transform avatarTransform = scoreEntry.transform.Find("FriendAvatar");
				Image UserAvatar = avatarTransform.GetComponent<Image>();
				
				Debug.Log(user["id"].ToString());

				// Each iteration's lambda captures that row's own UserAvatar, so each picture
				// lands in the right row whenever its response arrives.
				FB.API (user["id"].ToString()+ "/picture?width=100&height=100",HttpMethod.GET , pictureresult => {

					// GetComponentInChildren checks the avatar object itself first, so this
					// normally sets the sprite on UserAvatar.
					UserAvatar.GetComponentInChildren<Image>().sprite =Sprite.Create(pictureresult.Texture ,new Rect(0,0,100, 100), new Vector2(0.5f, 0.5f));

				});

		}


	}

		public void setscores()
{
}

		public void privacy_poliy()
		{audioface.Play ();
		Application.OpenURL("http://www.studio.example/blog/privacypolicy/");

		}

		public void facebook_back()
		{audioface.Play ();
			
			// Loads the scene at build index 1.
			SceneManager.LoadScene (1);
		}

		public void like_us()
		{audioface.Play ();
			Application.OpenURL("https://www.facebook.com/examplestudio");

// The 100 coins are added as soon as the page is opened, whether or not the user actually likes
// anything.
fish_animation.score_coin_number +=100;
	}
}
