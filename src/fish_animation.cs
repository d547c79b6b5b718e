/*
 * Runs the player character: each frame it moves the character along its local x axis, picks a
 * speed from run distance and character flags, and morphs it between two forms. The morph is a
 * blend shape weight that also swaps which collider and which child object are active. Score is
 * rebuilt every frame from coins, distance and bonus points, and score bands store character
 * unlocks and the high score in PlayerPrefs. Trigger callbacks react to tagged objects: turn
 * markers rotate the character, obstacles cost lives or end the run depending on the current form,
 * and pickups are hidden. Static fields such as size, falling and connect_blend are read by
 * ice_code, material_change and flower_ani, and three coroutines end timed states.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using System.Collections.Generic;

public class fish_animation : MonoBehaviour {	
	/// <summary>
	/// Debounce for "platfrom" triggers: while true, further platform triggers are ignored until
	/// EndPlatformDebounce clears it 3 seconds later.
	/// </summary>
	public bool platform_coll_bool;
	/// <summary>
	/// Speed bonus picked from score_run_value bands in Update and added to whichever base speed
	/// applies.
	/// </summary>
	public float gradualspeed;
	/// <summary>
	/// Latch set when game over comes from a fast fall or from life dropping below zero, so those
	/// branches run only once.
	/// </summary>
	public bool falldown;
	public bool highscore_display;
	public static int highscore;

	/// <summary>
	/// Each unlock is 0 or 1, loaded in Start and only ever set to 1 in Update, so a stored unlock
	/// persists.
	/// </summary>
	public static int parrotunlock;
	public static int dogunlock;
	public static int catunlock;
	public static int fishunlock;
	public static int rabbitunlock;
	public string parrotcharacterunlockkey = "parrotcharacterunlock";
	public string dogcharacterunlockkey = "dogcharacterunlock";
	public string catcharacterunlockkey = "catcharacterunlock";
	public string fishcharacterunlockkey = "fishcharacterunlock";
	public string rabbitcharacterunlockkey = "rabbitcharacterunlock";
	public string highscorekey = "hiscore";

	public plaform_manage pla_script;
	public static int platform_no;

	public GameObject life_particles;
	public GameObject game_over;
	public GameObject text_highscore;
	public Text score_coin;
	public Text score_run;
	public Text score_total;
	public Text highscore_total;
	/// <summary>
	/// Each coin is worth 50 points in TotalScore.
	/// </summary>
	public static int score_coin_number;
	/// <summary>
	/// Run distance, growing 5 per second while unpaused; each unit is worth 5 points in
	/// TotalScore.
	/// </summary>
	public float score_run_value;
	/// <summary>
	/// Raw points added straight to TotalScore, 100 per "Diamond" pickup.
	/// </summary>
	public static int score_passive_value;
	public static int TotalScore;
	/// <summary>
	/// Shown total: during play it trails TotalScore by 500 once TotalScore reaches 600, and after
	/// game over it counts up 5 per frame; the high score is saved from this value.
	/// </summary>
	public int Totaldummyscore;
	/// <summary>
	/// True during the 2 second hit cooldown; blocks further life loss until EndHitCooldown clears
	/// it.
	/// </summary>
	public bool collide;
	public float speed ;
	public AudioSource audiosour;

	/// <summary>
	/// Clip slots by use: 0 when the form turns on, 1 when it turns off, 2 on game over, 3 on
	/// losing a life, 4 on a "Diamond" pickup.
	/// </summary>
	public AudioClip[] audiocli;

	public Animator ani;

	public int blendShapeCount;
	public SkinnedMeshRenderer smobject;
	/// <summary>
	/// Toggle counter starting at 2: each tap adds one, and an odd value means size is true.
	/// </summary>
	public int m;
	public bool turn;
	/// <summary>
	/// Target form: while true, blend climbs 20 per frame toward 100; while false, it drops toward
	/// 0.
	/// </summary>
	public static bool size;
	public static int blend;

	public GameObject solid;
	/// <summary>
	/// True once blend reaches 100 and false once it is back at 0; in between it keeps its last
	/// value. Obstacles, ice_code and flower_ani test it as "fully transformed".
	/// </summary>
	public static bool connect_blend;
	public Rigidbody ice;
	/// <summary>
	/// True while vertical velocity is at or below -1; ice_code uses it to show the falling shape.
	/// </summary>
	public static bool falling;
	public float gravityy;
	public bool cam_follow;
	public bool touch_happen;
	public int z;
	public static bool diamond_touch;

	public static bool player_start;
	public static int life;

	/// <summary>
	/// Character ability flags chosen from buy_text.cn in Start: full and mid raise the base speed,
	/// and conobsspeed makes Ice_Obstacles vanish instead of costing a life.
	/// </summary>
	public bool confullspeed;
	public bool conmidspeed;
	public static bool conwaterspeed;
	public bool conobsspeed;
	public Text livetext;
	// Use this for initialization
	void Start () {
		platform_coll_bool = false;
		gradualspeed = 0f;
		falldown = false;

		highscore_display = false;
		// The current static value is the default, so a missing key leaves the value the static
		// already holds.
		highscore = PlayerPrefs.GetInt (highscorekey, highscore);

		parrotunlock = PlayerPrefs.GetInt (parrotcharacterunlockkey, parrotunlock);
		dogunlock = PlayerPrefs.GetInt (dogcharacterunlockkey, dogunlock);
		catunlock = PlayerPrefs.GetInt (catcharacterunlockkey, catunlock);
		fishunlock = PlayerPrefs.GetInt (fishcharacterunlockkey, fishunlock);
		rabbitunlock = PlayerPrefs.GetInt (rabbitcharacterunlockkey, rabbitunlock);
		PlayerPrefs.Save ();
		platform_no = 0;

		score_run_value = 0f;
		score_passive_value = 0;
		water_freeze.nolive = false;
		game_over.gameObject.SetActive (false);
		size = false;
		score_coin_number = 0;
		collide = false;
		// Baseline lives; a revive purchase replaces it with 6, and the cn groups below replace it
		// again.
		life = 777 + rewarded_video.rewarded;
		if (Purchaser.revive_int == 1) {
			life = 6;
		}
		if (Purchaser.bouquet_int == 1) {
			score_coin_number = 500;
		}
		// Assigned after the bouquet check, so with both purchases the start is 1000 coins.
		if (Purchaser.thousandcoins_int == 1) {
			score_coin_number = 1000;
		}
		// Time.timeScale is global and game over sets it to 0, so it must be restored for the new
		// run.
		Time.timeScale = 1f;
		// Unless assigned in the inspector, smobject is this object's own renderer.
		if (smobject == null) {
			smobject = GetComponent<SkinnedMeshRenderer> ();
		}
		// Even start, so the first tap makes m 3, which is odd and switches size on.
		m = 2;
		connect_blend = false;
		ice = GetComponent<Rigidbody> ();
		gravityy = -9.81f;
		cam_follow = false;
		touch_happen = false;
		z = 0;
		diamond_touch = false;
		player_start = true;
		conwaterspeed = false;
		blend = 0;

		// The same cn group gets both fewer lives and a speed flag, e.g. cn 5 with rewarded 1
		// gives life 5 and conmidspeed; a cn outside every group keeps the earlier life and no
		// flags.
		if (buy_text.cn == 5 || buy_text.cn == 9 || buy_text.cn == 2 ||
			buy_text.cn == 13 || buy_text.cn == 4) {
			life = 4 + rewarded_video.rewarded;
		}

		if (buy_text.cn == 8 || buy_text.cn == 7 || buy_text.cn == 3 || 
			buy_text.cn == 19 || buy_text.cn == 15) {
			life = 3 + rewarded_video.rewarded;
		}

		if (buy_text.cn == 1 || buy_text.cn == 12 || buy_text.cn == 6 || buy_text.cn == 18) {
			confullspeed = true;
		}
		if (buy_text.cn == 5 || buy_text.cn == 9 || buy_text.cn == 2 || 
			buy_text.cn == 13 || buy_text.cn == 4) {
			conmidspeed = true;
		}
		if (buy_text.cn == 8 || buy_text.cn == 7 || buy_text.cn == 3 || 
			buy_text.cn == 19 || buy_text.cn == 15) {
			conwaterspeed = true;
		}
		if (buy_text.cn == 10 || buy_text.cn == 14 || buy_text.cn == 11 || 
			buy_text.cn == 17 || buy_text.cn == 16) {
			conobsspeed = true;
		}
	}
	 
	// Update is called once per frame
	void Update () {
		// TotalScore here is last frame's value, since it is recomputed further down; each band
		// rewrites and saves its flag every frame the score sits in it.
		if (TotalScore >= 2000 && TotalScore <= 4000) {
			parrotunlock = 1;
			PlayerPrefs.SetInt (parrotcharacterunlockkey, parrotunlock);
			PlayerPrefs.Save ();
		}
		if (TotalScore >= 4001 && TotalScore <= 8000) {
			dogunlock = 1;
			PlayerPrefs.SetInt (dogcharacterunlockkey, dogunlock);
			PlayerPrefs.Save ();
		}
		if (TotalScore >= 8001 && TotalScore <= 15000) {
			catunlock = 1;
			PlayerPrefs.SetInt (catcharacterunlockkey, catunlock);
			PlayerPrefs.Save ();
		}
		if (TotalScore >= 15001 && TotalScore <= 20000) {
			fishunlock = 1;
			PlayerPrefs.SetInt (fishcharacterunlockkey, fishunlock);
			PlayerPrefs.Save ();
		}
		if (TotalScore >= 20001) {
			rabbitunlock = 1;
			PlayerPrefs.SetInt (rabbitcharacterunlockkey, rabbitunlock);
			PlayerPrefs.Save ();
		}
		// Bands leave gaps such as 100.5, where no branch matches and the previous bonus stays;
		// above 600 it stays 1.8. Example: distance 250 gives 0.9, so the default speed is 1.9 +
		// 0.9 = 2.8.
		if (score_run_value >= 0f && score_run_value <= 100f) {
			gradualspeed = 0.3f;
		}
		if (score_run_value >= 101f && score_run_value <= 200f) {
			gradualspeed = 0.6f;
		}
		if (score_run_value >= 201f && score_run_value <= 300f) {
			gradualspeed = 0.9f;
		}
		if (score_run_value >= 301f && score_run_value <= 400f) {
			gradualspeed =1.2f;
		}
		if (score_run_value >= 401f && score_run_value <= 500f) {
			gradualspeed = 1.7f;
		}
		if (score_run_value >= 501f && score_run_value <= 600f) {
			gradualspeed = 1.8f;
		}

		if (game_over.gameObject.activeSelf) {
			livetext.text = "0";
		}
		if (!game_over.gameObject.activeSelf) {
			livetext.text = life.ToString ();
		}

		if (Totaldummyscore > highscore) {
			highscore = Totaldummyscore;
			PlayerPrefs.SetInt (highscorekey, highscore);
			PlayerPrefs.Save ();
		}
		// Shows the banner only when a restart flag is set and it has not yet been shown;
		// HideHighscoreBanner hides it after 2 seconds and marks it shown.
		if (TotalScore > highscore && !highscore_display && ReloadOnStart.restart) {
			text_highscore.gameObject.SetActive (true);
			StartCoroutine (HideHighscoreBanner (2f));
		}
		highscore_total.text = highscore.ToString();
		// Update still runs at timeScale 0, so after game over the shown total counts up 5 per
		// frame until it passes TotalScore: from 700 to a TotalScore of 1200 takes 101 frames,
		// ending at 1205.
		if (game_over.gameObject.activeSelf) {
			if (score_coin_number == 0) {
				score_coin_number = 1;
			}
			if (Totaldummyscore <= TotalScore) {
				Totaldummyscore += 5;
				score_total.text = Totaldummyscore.ToString ();
			}
		}
		// Example: 3 coins, distance 40.6 and 100 bonus give 150 + 203 + 100 = 453.
		TotalScore = Mathf.FloorToInt (score_coin_number * 50 + score_run_value * 5f + score_passive_value);
		if (!game_over.gameObject.activeSelf) {
			if (TotalScore >= 600) {
				Totaldummyscore = TotalScore - 500;
			}
		}
		// Distance only grows at normal time scale; the label shows it floored.
		if(player_start && Time.timeScale == 1 ){
			score_run_value += Time.deltaTime*5f;
			score_run.text = " "+Mathf.FloorToInt(score_run_value).ToString ();
		}
		if (water_freeze.nolive) {
			game_over.gameObject.SetActive (true);
		}
		if (player_start) {
			// Moves along local x, so the yaw set by the turn triggers decides the world
			// direction.
			transform.Translate (speed * Time.deltaTime, 0f, 0f);
		}
		Physics.gravity = new Vector3(0, gravityy, 0.0f);
		// Resting means vertical velocity is exactly 0 and fish_move has not hit a fall_down
		// trigger.
		if (ice.velocity.y == 0 && fish_move.fall_down == false ) {
			falling = false;
			z = 0;
		} 
		// Falling at -1 or faster stops forward motion; otherwise the base speed is 1.9, 2.5 for
		// full or 2.1 for mid, and mid wins if both flags are set because it is assigned last.
		if (ice.velocity.y <= -1) {
			falling = true;
			if (player_start) {
				speed = 0f;
			}
		} else {
			falling = false;
			if (player_start) {
				if (confullspeed == false && conmidspeed == false) {
					speed = 1.9f + gradualspeed;
				}
			}
			if (player_start) {
				if (confullspeed == true) {
					speed = 2.5f + gradualspeed;
				}
			}
			if (player_start) {
				if (conmidspeed == true) {
					speed = 2.1f + gradualspeed;
				}
			}
		}
		if (ice.velocity.y <= -1 && z == 0) {
			z++;
		}
		if (ice.velocity.y < -8) {
			cam_follow = true;
			if (touch_happen == false) {
			}
		}
		// A drop of 15 or faster ends the run once: game over clip, frozen time and the game over
		// screen.
		if (ice.velocity.y <= -15 && falldown == false) {
			audiosour.clip = audiocli [2];
			audiosour.Play ();
			Time.timeScale = 0f;
			game_over.gameObject.SetActive (true);
			Time.timeScale = 0f;
			falldown = true;
		}
		if (cam_follow) {
		}
		// Writes the weight before this frame's step below, so the mesh shows last frame's value.
		smobject.SetBlendShapeWeight (0, blend);

	
		// Odd m switches to the big form: its own collider is disabled, child 0's collider enabled
		// and ice_code.blends reset. Even m reverts and, unless falling, restores the base speed
		// at once.
		if (Input.GetKeyDown (KeyCode.Space) && player_start && !ReloadOnStart.pausemenu) {
			m++;
			if ((m % 2) == 1) {
				size = true;
				ice_code.blends = 0;
				GetComponent<BoxCollider> ().enabled = false;
				transform.GetChild (0).gameObject.GetComponent<BoxCollider> ().enabled = true;
				audiosour.clip = audiocli [0];
				audiosour.Play ();

			} else {
				size = false;
				GetComponent<BoxCollider> ().enabled = true;
				transform.GetChild (0).gameObject.GetComponent<BoxCollider> ().enabled = false;
				if (falling == false) {
					if (player_start) {
						if (confullspeed == false && conmidspeed == false) {
							speed = 1.9f + gradualspeed;
						}
					}
					if (player_start) {
						if (confullspeed == true) {
							speed = 2.5f + gradualspeed;
						}
					}
					if (player_start) {
						if (conmidspeed == true) {
							speed = 2.1f + gradualspeed;
						}
					}
				}
				audiosour.clip = audiocli [1];
				audiosour.Play ();
			}
		}
		// The same toggle for touches: each touch ending as a single tap in this frame toggles
		// once.
		for (int i = 0; i < Input.touchCount; i++) {
			Touch touch = Input.GetTouch (i);
			if (touch.phase == TouchPhase.Ended && touch.tapCount == 1 && player_start && !ReloadOnStart.pausemenu) {
				m++;
				if ((m % 2) == 1) {
					size = true;
					ice_code.blends = 0;
					GetComponent<BoxCollider> ().enabled = false;
					transform.GetChild (0).gameObject.GetComponent<BoxCollider> ().enabled = true;
					audiosour.clip = audiocli [0];
					audiosour.Play ();

				} else {
					size = false;
					GetComponent<BoxCollider> ().enabled = true;
					transform.GetChild (0).gameObject.GetComponent<BoxCollider> ().enabled = false;
					if (falling == false) {
						if (player_start) {
							if (confullspeed == false && conmidspeed == false) {
								speed = 1.9f + gradualspeed;
							}
						}
						if (player_start) {
							if (confullspeed == true) {
								speed = 2.5f + gradualspeed;
							}
						}
						if (player_start) {
							if (conmidspeed == true) {
								speed = 2.1f + gradualspeed;
							}
						}
					}
					audiosour.clip = audiocli [1];
					audiosour.Play ();
				}
			}
		}
		// With blend starting at 0 and moving in steps of 20, a full change takes 5 frames; at 100
		// the solid object replaces child 0, and at 80 or less child 0 is shown again.
		if (size == false) {
			blend = blend - 20;
		} else if (size == true) {
			blend = blend + 20;
		}
		if(blend >= 100)
		{
			blend = 100;
			transform.GetChild (0).gameObject.SetActive (false);
			solid.gameObject.SetActive (true);
				connect_blend = true;
		}
		if (blend <= 0) {
			blend = 0;
			connect_blend = false;
		}
		if (blend <= 20) {
		}
		if (blend <= 80) {
			transform.GetChild(0).gameObject.SetActive(true);
			solid.gameObject.SetActive (false);
		}
		if (blend == 0) {
		
		}
		// Runs once per run because of falldown: freezes time, shows game over, plays an ad if one
		// is ready and sets life back to 3.
		if (life < 0 && falldown == false) {
			Time.timeScale = 0f;
			game_over.SetActive (true);
			audiosour.clip = audiocli [2];
			audiosour.Play ();

			if (Advertisement.IsReady ()) {
				Advertisement.Show ();
				Debug.Log ("Advertisement showed");
			}
			life = 3;
			falldown = true;
		}
		score_coin.text = " "+score_coin_number.ToString();
	}

	/// <summary>
	/// Each branch is checked on its own, so several can fire for one object; most outcomes depend
	/// on connect_blend, the fully transformed form.
	/// </summary>
	public void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "crusher" && connect_blend == false) {
			other.gameObject.GetComponent<Animator> ().enabled = false;
		}
		if (other.gameObject.tag == "crusher" && connect_blend == true) {
			other.gameObject.GetComponent<Animator> ().enabled = true;
		}
		// Counts at most one platform per 3 seconds and asks pla_script to show the next platform.
		if (other.gameObject.tag == "platfrom" && platform_coll_bool == false) {
			platform_no++;
			pla_script.platform_visible ();
			platform_coll_bool = true;
			StartCoroutine (EndPlatformDebounce(3f));
		}
		// Turn markers set an absolute yaw rather than rotating relative to the current heading.
		if (other.gameObject.tag == "forward"){
			transform.eulerAngles = new Vector3(0f,90f,0f);
		}
		if (other.gameObject.tag == "back"){
			transform.eulerAngles = new Vector3(0f,180f,0f);
		}
		if (other.gameObject.tag == "Left"){
			transform.eulerAngles = new Vector3(0f,-90f,0f);
		}
		if (other.gameObject.tag == "right"){
			transform.eulerAngles = new Vector3(0f,0f,0f);
		}
		if (other.gameObject.tag == "obs_one") {
			if (smobject.gameObject.activeSelf) {
			}
		}

		// In the full form the body becomes kinematic and ignores gravity while inside the
		// obstacle; OnTriggerExit restores it.
		if (other.gameObject.tag == "Ice_Obstacle") {
			if (connect_blend == true) {
				ice.useGravity = false;
				ice.isKinematic = true;
			}
		}
		if (other.gameObject.tag == "obs_two") {
			if (connect_blend == false) {
			}
		}
		if (other.gameObject.tag == "coin") {
			other.gameObject.SetActive (false);
		}
		if (other.gameObject.tag == "diamond") {
			other.gameObject.SetActive (false);
			Debug.Log (score_coin);
		}
		// Outside the full form and not in cooldown, a hit costs one life, shows particles and
		// starts the 2 second cooldown.
		if (other.gameObject.tag == "Ice_Obstacle" && connect_blend == false && collide == false && conobsspeed==false) {
			life--;
			collide = true;
			audiosour.clip = audiocli [3];
			audiosour.Play ();
			life_particles.gameObject.SetActive (true);
			StartCoroutine (EndHitCooldown (2f));
		}
		if (other.gameObject.tag == "Ice_Obstacle" && connect_blend == false && collide == false && conobsspeed==true) {
			other.gameObject.SetActive (false);
		}
		if (other.gameObject.tag == "Ice_Obstacle" && connect_blend == false && collide == false && life == -1) {
			Debug.Log ("life_over");
			game_over.gameObject.SetActive (true);
			audiosour.clip = audiocli [2];
			audiosour.Play ();
		}


		// "Water_Obstacle" ends the run at once in the full form, while "Water_Obstacles" only
		// costs a life with cooldown.
		if (other.gameObject.tag == "Water_Obstacle" && connect_blend == true) {
			game_over.gameObject.SetActive (true);
			Time.timeScale = 0;
			audiosour.clip = audiocli [2];
			audiosour.Play ();
		}

		if (other.gameObject.tag == "Water_Obstacles" && connect_blend == true && collide == false) {
			life--;
			collide = true;
			audiosour.clip = audiocli [3];
			audiosour.Play ();
			life_particles.gameObject.SetActive (true);
			StartCoroutine (EndHitCooldown (2f));
		}

		if (other.gameObject.tag == "halloween" && connect_blend == false) {
			other.gameObject.GetComponent<Animator> ().enabled = true;
			audiosour.clip = audiocli [2];
			audiosour.Play ();
		}
		// Adds 100 points through score_passive_value; the lowercase "diamond" tag above only
		// hides the object.
		if (other.gameObject.tag == "Diamond") {
			other.gameObject.SetActive (false);
			audiosour.clip = audiocli [4];
			audiosour.Play ();
			score_passive_value = score_passive_value + 100;
		}
		if (other.gameObject.tag == "save") {
			other.gameObject.SetActive (false);
		}
		// The saver's collider is enabled only outside the full form.
		if (other.gameObject.tag == "Water_saver" && connect_blend == true) {
			other.gameObject.GetComponent<BoxCollider> ().enabled = false;
		}
		if (other.gameObject.tag == "Water_saver" && connect_blend == false) {
			other.gameObject.GetComponent<BoxCollider> ().enabled = true;
		}
	}
	/// <summary>
	/// Repeats the hit check each physics step, so a character still inside an obstacle loses
	/// another life when the cooldown ends; the water branch here ends the run without sound.
	/// </summary>
	public void OnTriggerStay(Collider other){
		if (other.gameObject.tag == "Ice_Obstacle" && connect_blend == false && collide == false && conobsspeed==false) {
			life--;
			collide = true;
			audiosour.clip = audiocli [3];
			audiosour.Play ();
			life_particles.gameObject.SetActive (true);
			StartCoroutine (EndHitCooldown (2f));
		}
		if (other.gameObject.tag == "crusher" && connect_blend == false) {
			other.gameObject.GetComponent<Animator> ().enabled = false;
		}
		if (other.gameObject.tag == "crusher" && connect_blend == true) {
			other.gameObject.GetComponent<Animator> ().enabled = true;
		}
		if (other.gameObject.tag == "obs_one") {
			if (smobject.gameObject.activeSelf) {
			}
		}
		if (other.gameObject.tag == "Ice_Obstacle") {
			if (connect_blend == true) {
				ice.useGravity = false;
				ice.isKinematic = true;
			}
		}
		if (other.gameObject.tag == "Water_Obstacle") {
			if (connect_blend == true) {
				game_over.gameObject.SetActive (true);
				Time.timeScale = 0;
			}
		}
		if (other.gameObject.tag == "Water_saver" && connect_blend == false) {
			other.gameObject.GetComponent<BoxCollider> ().enabled = true;
		}
		if (other.gameObject.tag == "Water_saver" && connect_blend == true) {
			other.gameObject.GetComponent<BoxCollider> ().enabled = false;
		}
	}
	/// <summary>
	/// Leaving any Ice_Obstacle restores normal physics whatever the current form.
	/// </summary>
	public void OnTriggerExit(Collider other){
		if (other.gameObject.tag == "Ice_Obstacle") {
			ice.useGravity = true;
			ice.isKinematic = false;
		}
	}
	/// <summary>
	/// Ends a hit cooldown after waitTime seconds and hides the hit particles.
	/// </summary>
	IEnumerator  EndHitCooldown(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		collide = false;
		life_particles.gameObject.SetActive (false);
	}
	/// <summary>
	/// Hides the high score banner after waitTime seconds and marks it as shown so Update does not
	/// show it again.
	/// </summary>
	IEnumerator  HideHighscoreBanner(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		text_highscore.gameObject.SetActive (false);
		highscore_display = true;
	}

	/// <summary>
	/// Re-enables platform counting after waitTime seconds.
	/// </summary>
	IEnumerator  EndPlatformDebounce(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		platform_coll_bool = false;
	}
}
