using UnityEngine;

public class stopanimation : MonoBehaviour {

	public Animator stop;
	public bool rot;
	int taps;
	public GameObject diamond;
	public float initialposition;



	// Use this for initialization
	void Start () {

		stop = GetComponent<Animator> ();
		rot = true;
		taps = 1;
		initialposition = -0.1f;
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if (rot) {
			stop.enabled = true;
		}

		if (rot == false) {
			stop.enabled = false;
		}

		// Each tap or click toggles rot. Even counts stop the Animator; odd counts resume it and
		// hide the diamond. Because taps starts at 1, the first tap stops it.
		if (Input.touchCount > 0 && Input.GetTouch (0).phase == TouchPhase.Began || Input.GetMouseButtonDown(0) ) {
			taps++;

			if (taps%2 == 0) {
				rot = false;

				if (gameObject.transform.position.z <= initialposition) {

					if (gameObject.transform.position.z >= (initialposition - 1.03f)) {
						diamond.gameObject.SetActive (true);
					}
				}

				Debug.Log (gameObject.transform.position.z);
			}
			if (taps%2 != 0) {
				rot = true;
			
				diamond.gameObject.SetActive (false);

			}
		
		}
	}
}
