/*
 * Fades the camera's solid background back and forth between color1 and color2, and caps the frame
 * rate at 60 with vSync turned off.
 */
using UnityEngine;

public class bg_camera : MonoBehaviour {

    public Color color1;
    public Color color2;
    public Camera camera_bg;
    public float duration;
    public int target;
    void Start () {
        duration = 20;
        camera_bg = GetComponent<Camera>();
        camera_bg.clearFlags = CameraClearFlags.SolidColor;
        Time.timeScale = 1.0f;
        target = 60;
        QualitySettings.vSyncCount = 0;
    }
	// Update is called once per frame
	void Update () {

        // At time 30 with duration 20, PingPong gives 10, so t is 0.5; one full color round trip
        // takes 40 seconds.
        float t = Mathf.PingPong(Time.time, duration) / duration;
        camera_bg.backgroundColor = Color.Lerp(color1, color2, t);
        if(target != Application.targetFrameRate)
        {
            Application.targetFrameRate = target;
        }
        
	}
}
