/*
 * Eases this object toward the target's x and y each frame by a smooth-scaled fraction, keeping
 * its own z.
 */
using UnityEngine;

public class camFolow : MonoBehaviour {

    public Transform target;
    public float smooth = 5.0f;

    // Update is called once per frame
    void Update() {
        Vector3 position = Vector2.Lerp(transform.position, target.position, Time.deltaTime * smooth);
        transform.position = new Vector3(position.x, position.y, transform.position.z);
    }
}
