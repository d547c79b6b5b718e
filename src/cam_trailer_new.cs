/*
 * Dollies the camera forward along local z until world z reaches -9, clamps it there, and five
 * seconds later tilts it slightly upward.
 */
using UnityEngine;
using System.Collections;

public class cam_trailer_new : MonoBehaviour
{
    public GameObject star_ship;
    public bool cam_tra;
    public bool cam_upwards;
    // Use this for initialization
    void Start()
    {
        cam_tra = false;        
        cam_upwards = false;
    }

    // Update is called once per frame
    void Update()
    {
        if(cam_tra == false) { transform.Translate(0,0, 0.01f); }
        if (transform.position.z >= -9)
        {
            transform.position = new Vector3(transform.position.x, transform.position.y, -9);
            cam_tra = true;
            // cam_upwards turns true only when a coroutine finishes, so each frame in the first
            // five seconds at the clamp starts another TiltAfter, and each one rotates -0.1
            // degrees once.
            if (cam_upwards == false)
            {
                StartCoroutine(TiltAfter(5f));
            }
        }
        Debug.Log(transform.eulerAngles.x);
       
    }
    private IEnumerator TiltAfter(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        cam_upwards = true;
        transform.Rotate(-0.1f, 0, 0);
    }
}
