/*
 * Each left click switches all objects tagged "boxs" between materials[0] and materials[1], and
 * mouseclick records which material was applied last.
 */
using UnityEngine;

public class chang_ma : MonoBehaviour
{
    public Material[] materials;
    public GameObject[] cubes;
    public bool mouseclick;
    // Use this for initialization
    void Start()
    {
        cubes = GameObject.FindGameObjectsWithTag("boxs");
        mouseclick = false;
    }

    // Update is called once per frame
    void Update()
    {
        // The else limits one click to one change; two separate ifs would flip the flag and undo
        // the change in the same frame.
        if (Input.GetMouseButtonDown(0) && mouseclick == false)
        {
            change_to_first_climate();
        } else if(Input.GetMouseButtonDown(0) && mouseclick == true)
        {
            change_to_second_climate();
        }
        
    }
    void change_to_first_climate()
    {
        for (int i = 0; i < cubes.Length; i++)
        {
            cubes[i].gameObject.GetComponent<Renderer>().material = materials[0];
            // The flag is set inside the loop, so with no tagged objects it stays false.
            mouseclick = true;
        }
    }
    void change_to_second_climate()
    {
        for (int i = 0; i < cubes.Length; i++)
        {
            cubes[i].gameObject.GetComponent<Renderer>().material = materials[1];
            mouseclick = false;
        }
    }
}
