/*
 * Reacts to a collider tagged player in this water trigger. While fish_animation.connect_blend is
 * false, the water takes change_mat's properties and gets initial's back on exit. While it is true
 * and conwaterspeed is false, the run ends: the static nolive flag is set and time stops.
 */
using UnityEngine;

public class water_freeze : MonoBehaviour
{
    public Material initial;
    public Material change_mat;
    public bool collide_water;
    public AudioSource audiosoureee;

    public static bool nolive;
    // Start is called before the first frame update
    void Start()
    {
        collide_water = false;
        // nolive is static, so each Start of this component clears it for the whole scene.
        nolive = false;
        audiosoureee = GetComponent<AudioSource>();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OnTriggerEnter(Collider other)
    {

        if (other.gameObject.tag == "player" && fish_animation.connect_blend == false)
        {
            // Writes into this renderer's own material instance, leaving other users of the
            // material unchanged.
            GetComponent<Renderer>().material.CopyPropertiesFromMaterial(change_mat);
            
        }
        if (other.gameObject.tag == "player" && fish_animation.connect_blend == true && fish_animation.conwaterspeed == false)
        {
            audiosoureee.Play();
            nolive = true;
            // A timeScale of 0 freezes scaled time and physics for the whole scene; nothing here
            // restores it.
            Time.timeScale = 0.0f;
        }
    }

    public void OnTriggerStay(Collider other)
    {

        // Staying in the blend shape also ends the run, unless conwaterspeed is set.
        if (other.gameObject.tag == "player" && fish_animation.connect_blend == true && fish_animation.conwaterspeed == false)
        {
            nolive = true;
            Time.timeScale = 0.0f;
            
        }
        if (other.gameObject.tag == "player" && fish_animation.connect_blend == false)
        {
            GetComponent<Renderer>().material.CopyPropertiesFromMaterial(change_mat);


        }
    }

    public void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "player")
        {
            GetComponent<Renderer>().material.CopyPropertiesFromMaterial(initial);
        }
    }
}
