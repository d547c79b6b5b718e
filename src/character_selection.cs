/*
 * Switches between two main menu panels and steps through three character objects, showing one at
 * a time according to c. The step handlers change c first and then activate the matching entry.
 * Update clamps c back into 1..3 on every frame, so a step past either end shows nothing new and
 * is reverted on the next Update. Every button handler plays clipinc on audioinc before acting.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class character_selection : MonoBehaviour {
    public GameObject[] main_menu;
    public GameObject[] characters;
    public AudioSource audioinc;
    public AudioClip clipinc;
    public GameObject back_but;
    public int c;
    // Use this for initialization
    void Start () {
        main_menu[0].gameObject.SetActive(true);
        main_menu[1].gameObject.SetActive(false);
        // Start does not touch characters, so the scene's initial active states stay in place
        // until the first step.
        c = 1;
    }
	
	// Update is called once per frame
	void Update () {
        // Example: at c = 3 an increase makes c 4, no branch matches so the third character stays
        // shown, and this clamp returns c to 3.
        if (c >= 3) {
            c = 3;
        }
        if (c <= 1) {
            c =1;
        }
    }
    public void character_sel_inc() {
        audioinc.clip = clipinc;
        audioinc.Play();
        c += 1;
        if (c == 1) {
            characters[0].gameObject.SetActive(true);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
        }
        if (c == 2) {
            characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(true);
            characters[2].gameObject.SetActive(false);
        }
        else if (c == 3) {
            characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(true);
        }
    }
    public void character_sel_dec() {
        audioinc.clip = clipinc;
        audioinc.Play();
        // From c = 1 a decrease gives 0, no branch runs, and Update raises c back to 1.
        c -= 1;
        if (c == 1) {
            characters[0].gameObject.SetActive(true);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(false);
        }
        if (c == 2) {
            characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(true);
            characters[2].gameObject.SetActive(false);
        }
        else if (c == 3) {
            characters[0].gameObject.SetActive(false);
            characters[1].gameObject.SetActive(false);
            characters[2].gameObject.SetActive(true);
        }
    }
    public void character_back() {
        audioinc.clip = clipinc;
        audioinc.Play();
        // Loads the scene at build index 1.
        SceneManager.LoadScene(1);
    }
    public void characters_shop() {
        audioinc.clip = clipinc;
        audioinc.Play();
        main_menu[0].gameObject.SetActive(true);
        main_menu[1].gameObject.SetActive(false);
    }
    public void live_sjop() {
        audioinc.clip = clipinc;
        audioinc.Play();
        // This reverses characters_shop: it shows the second panel and hides the first.
        main_menu[0].gameObject.SetActive(false);
        main_menu[1].gameObject.SetActive(true);
    }
}
