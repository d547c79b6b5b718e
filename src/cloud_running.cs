using UnityEngine;

public class cloud_running : MonoBehaviour {
    public GameObject cloud_run;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Falls 0.3 units per frame, so speed follows the frame rate.
        cloud_run.gameObject.transform.Translate(0, -0.3f, 0);
        // Hidden once at or below y=0; it stays inactive afterward.
        if (cloud_run.gameObject.transform.position.y <= 0)
        {
            cloud_run.gameObject.SetActive(false);
        }

    }
}
