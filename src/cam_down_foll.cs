/*
 * Moves the object down, slightly left and back along its local axes every LateUpdate, with the
 * descent speed set by fish_animation.falling.
 */
using UnityEngine;

public class cam_down_foll : MonoBehaviour {

    public GameObject target;
    public float cam_speed;
    public Vector3 campos;
    void Start () {
        cam_speed = -0.9f;
        campos = Camera.main.WorldToViewportPoint(transform.position);
    }

    void Update()
    {
    }
   
    void LateUpdate()
    {        
        // The speed used here is the one chosen on the previous frame, so Start's -0.9 applies
        // only to the first LateUpdate.
        transform.Translate(-0.02f * Time.smoothDeltaTime, cam_speed * Time.smoothDeltaTime, -0.3f * Time.smoothDeltaTime);
        
        // Slower descent (-0.5) while fish_animation.falling is true, faster (-0.8) otherwise.
        if (fish_animation.falling == false)
        {
            cam_speed = -0.8f;
        }
        
        if (fish_animation.falling == true)
        {
            cam_speed = -0.5f;
        }
        
    }
}
