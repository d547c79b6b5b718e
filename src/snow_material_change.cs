/*
 * Fades a _SnowLevel shader float on every object tagged box, found once at start, by 0.01 per
 * frame, rising while the static fish_animation.size flag is true and falling while it is false.
 */
using UnityEngine;

public class snow_material_change : MonoBehaviour
{
    public GameObject[] cubes;
    public float platform_snow_value;
    // Start is called before the first frame update
    void Start()
    {
        platform_snow_value = 1;
        cubes = GameObject.FindGameObjectsWithTag("box");
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Space))
        {
            
            
           
        }

        if(fish_animation.size == false)
        {
            platform_snow_value -= 0.01f;

            for (int i = 0; i < cubes.Length; i++)
            {
                cubes[i].gameObject.GetComponent<Renderer>().material.SetFloat("_SnowLevel", platform_snow_value);
            }
        }

        if (fish_animation.size == true)
        {
            platform_snow_value += 0.01f;
            for (int i = 0; i < cubes.Length; i++)
            {
                cubes[i].gameObject.GetComponent<Renderer>().material.SetFloat("_SnowLevel", platform_snow_value);
            }
        }


        // Clamping runs after the materials are set, so for one frame they can get a value 0.01
        // beyond -1 or 1; a full sweep between the limits takes 200 frames.
        if (platform_snow_value <= -1f)
        {
            platform_snow_value = -1f;
        }

        if (platform_snow_value >= 1f)
        {
            platform_snow_value = 1f;
        }
            


    }
}
