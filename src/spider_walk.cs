/*
 * Moves the object along its local y axis at 0.5 units per second. Touching a "spider1" trigger
 * turns it -100 degrees about x, and "spider2" a net -270 (-270 + 180 - 180).
 */
using UnityEngine;

public class spider_walk : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		transform.Translate (0, 0.5f * Time.deltaTime, 0);

	}

	void OnTriggerEnter(Collider other){

		if (other.gameObject.tag=="spider1"){

			transform.Rotate (-100, 0, 0);

		}

		if (other.gameObject.tag=="spider2"){

			transform.Rotate (-270, 0, 0);

		}

		if (other.gameObject.tag=="spider2"){

			transform.Rotate (180, 0, 0);

		}

		if (other.gameObject.tag=="spider2"){

			transform.Rotate (-180, 0, 0);

		}

	}
}
