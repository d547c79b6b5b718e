/*
 * Toggles every object tagged "base" between materials[0] and materials[1] on each left click,
 * with mouseclick recording which material was set last.
 */
using UnityEngine;

public class chang_ma1 : MonoBehaviour
{
    public Material[] materials;
    public GameObject[] cubes;
    public bool mouseclick;
    // Use this for initialization
    void Start()
    {
        // The tag lookup runs once, so objects tagged later are not switched.
        cubes = GameObject.FindGameObjectsWithTag("base");
        mouseclick = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetMouseButtonDown(0) && mouseclick == false)
        {
            change_to_first_climate();
        }
        else if (Input.GetMouseButtonDown(0) && mouseclick == true)
        {
            change_to_second_climate();
        }

    }
    void change_to_first_climate()
    {
        for (int i = 0; i < cubes.Length; i++)
        {
            cubes[i].gameObject.GetComponent<Renderer>().material = materials[0];
            mouseclick = true;
        }
    }
    void change_to_second_climate()
    {
        for (int i = 0; i < cubes.Length; i++)
        {
            cubes[i].gameObject.GetComponent<Renderer>().material = materials[1];
            // The flag changes inside the loop, so an empty cubes array leaves the toggle
            // unchanged and every click repeats the same branch.
            mouseclick = false;
        }
    }
}
