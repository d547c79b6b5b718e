/*
 * Holds the object still for five seconds after Start, then moves it 0.1 units along local y every
 * frame, with no stopping point.
 */
using UnityEngine;
using System.Collections;

public class camera_trailer : MonoBehaviour
{
    public bool cam_move_tra;
    // Use this for initialization
    void Start()
    {
        cam_move_tra = false;
        StartCoroutine(StartMovingAfter(5f));    
    }

    // Update is called once per frame
    void Update()
    {
        if(cam_move_tra == true)
        {
            transform.Translate(0, 0.1f, 0);
        }
    }
    private IEnumerator StartMovingAfter(float waitTime)
    {
        yield return new WaitForSeconds(waitTime);
        cam_move_tra = true;
    }
}
