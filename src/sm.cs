/*
 * Drives a player object that creeps along its local right or back axis and switches between two
 * forms with the space key. Each press flips size by the parity of m, which swaps the active
 * BoxCollider between this object and its first child and turns the trail off or on. Meanwhile
 * blend eases the first blend shape toward 100 or 0 by 5 per frame, and triggers tagged right or
 * back set the travel direction.
 */
using UnityEngine;

public class sm : MonoBehaviour 
{

    public int blendShapeCount;
    public SkinnedMeshRenderer smobject;
    public Mesh sharedmesh;
    public int blend;
    public int m;
    public bool size;
    public Rigidbody rb;
    public bool turn;
    public bool turn_one;
    void Start()
    {
        // With size false, the first frame gives 1 - 5 = -4, which is clamped to 0.
        blend = 1;
        // m starts even, so the first press makes it 3 and enlarges; later presses alternate.
        m = 2;
        size = false;
        turn = true;
        turn_one = true;
    }

    // Update is called once per frame
    void Update()
    {

        // Applies the weight computed in the previous frame.
        smobject.SetBlendShapeWeight(0, blend);

        if (Input.GetKeyDown(KeyCode.Space))
        {
            m++;

                if (m % 2 == 1)
                {
                    size = true;

                    GetComponent<BoxCollider>().enabled = false;
                    transform.GetChild(0).gameObject.GetComponent<BoxCollider>().enabled = true;
                    gameObject.GetComponent<TrailRenderer>().enabled = false;
                }
                else
                {
                    size = false;
                    GetComponent<BoxCollider>().enabled = true;
                    transform.GetChild(0).gameObject.GetComponent<BoxCollider>().enabled = false;
                    gameObject.GetComponent<TrailRenderer>().enabled = true;
                }
            
        }

        if (size)
        {
            blend = blend + 5;
        }else if (!size)
        {
            blend = blend - 5;
        }

        if(blend >= 100)
        {
            blend = 100;
        }

        if (blend <=0)
        {
            blend = 0;
        }

        if (turn == true)
        {
            // Translate works in local space here, so the path follows the object's rotation.
            transform.Translate(Vector3.right * 0.005f);
        }else if (turn == false)
        {
            transform.Translate(Vector3.back * 0.005f);
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        

        if (other.gameObject.tag == "right")
        {
            turn = true;
        }

        if (other.gameObject.tag == "back")
        {
            turn = false;
        }
    }
}
