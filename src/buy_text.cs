/*
 * Plays a click sound and turns a character's price label into "Select" once that character is
 * owned. Each of the twenty handlers makes the same three checks: the label still shows the price
 * text, select_click is false, and the character's Purchaser flag equals 1. Five of them (parrot,
 * rabbit, cat, fish, dog) also accept the matching fish_animation unlock flag. The static cn holds
 * a character index that the char click scripts write, and Start resets it to 0.
 */
using UnityEngine;
using UnityEngine.UI;
public class buy_text : MonoBehaviour {
    /// <summary>
    /// Played at the start of every handler, whether or not the label changes.
    /// </summary>
    public AudioSource audiosouz;
    /// <summary>
    /// The label's text doubles as the owned state: handlers compare it with the price string, so
    /// the label must read exactly "0.99$" for the swap to happen.
    /// </summary>
    public Text character_text;
    /// <summary>
    /// Every handler requires this to be false before it swaps the label, and Start sets it to
    /// false.
    /// </summary>
    bool select_click;
    /// <summary>
    /// Static, so one value is shared by every buy_text instance and by the char click scripts that
    /// write it (char1 writes 1 and char10 writes 10, for example).
    /// </summary>
    public static int cn;
    // Use this for initialization
    void Start () {
        select_click = false;
        // Any buy_text instance that starts sets the shared index back to 0, the same value char0
        // writes, so an earlier choice does not carry over.
        cn = 0;
    }
	
	// Update is called once per frame
	void Update () {
		
	}
    public void select_text_parrot() {
        audiosouz.Play();
        // The exact string test means that once the label reads "Select", later calls leave it
        // alone, so repeated clicks do no harm.
        if (character_text.text == "0.99$" && select_click == false) {
            // Either a purchase or the fish_animation unlock counts here; any other value, such as
            // 0 or 2 in both flags, keeps the price shown.
            if (Purchaser.parrot_int == 1 || fish_animation.parrotunlock==1) {
                character_text.text = "Select";
            }
        }
    }
    public void select_text_rat() {
        audiosouz.Play();
        // Rat has no unlock alternative, so only the Purchaser flag can change this label.
        if (character_text.text == "0.99$" && select_click == false && Purchaser.rat_int == 1)
        {
            character_text.text = "Select";
        }
    }
    public void select_text_frog()
    {
        audiosouz.Play();
        if (character_text.text == "0.99$" && select_click == false && Purchaser.frog_int == 1)
        {
            character_text.text = "Select";
        }
    }
    public void select_text_rabbit() {
        audiosouz.Play();
        if (character_text.text == "0.99$" && select_click == false) {
            // Rabbit follows the parrot pattern: a purchase or the fish_animation unlock flag is
            // enough.
            if (Purchaser.rabbit_int == 1 || fish_animation.rabbitunlock == 1) {
                character_text.text = "Select";
            }
        }
    }
    public void select_text_cat() {
        audiosouz.Play();
        if (character_text.text == "0.99$" && select_click == false) {
            if (Purchaser.cat_int == 1 || fish_animation.catunlock == 1) {
                character_text.text = "Select";
            }
        }
    }
    public void select_text_penguin() {
        audiosouz.Play();
        if (character_text.text == "0.99$" && select_click == false && Purchaser.penguin_int == 1)
        {
            character_text.text = "Select";
        }
    }
    public void select_text_fish()
    {
        audiosouz.Play();
        if (character_text.text == "0.99$" && select_click == false)
        {
            // Fish also accepts its fish_animation unlock flag in place of a purchase.
            if (Purchaser.fish_int == 1 || fish_animation.fishunlock==1)
            {
                character_text.text = "Select";
            }
        }
    }
    public void select_text_crab()
    {
        audiosouz.Play();
        if (character_text.text == "0.99$" && select_click == false && Purchaser.crab_int == 1)
        {
            character_text.text = "Select";
        }
    }
    public void select_text_dog()
    {
        audiosouz.Play();
        if (character_text.text == "0.99$" && select_click == false)
        {
            if (Purchaser.dog_int == 1 || fish_animation.dogunlock==1)
            {
                character_text.text = "Select";
            }
        }
    }
    public void select_text_dragon()
    {
        audiosouz.Play();
        if (character_text.text == "0.99$" && select_click == false && Purchaser.dragon_int == 1)
        {
            character_text.text = "Select";
        }
    }
    public void select_text_pumpkin()
    {
        audiosouz.Play();
        if (character_text.text == "0.99$" && select_click == false && Purchaser.pumpkin_int == 1)
        {
            character_text.text = "Select";
        }
    }
    public void select_text_duck()
    {
        audiosouz.Play();
        if (character_text.text == "0.99$" && select_click == false && Purchaser.duck_int == 1)
        {
            character_text.text = "Select";
        }
    }
    public void select_text_lion()
    {
        audiosouz.Play();
        if (character_text.text == "0.99$" && select_click == false && Purchaser.lion_int == 1)
        {
            character_text.text = "Select";
        }
    }
    public void select_text_mmonster()
    {
        audiosouz.Play();
        // The flag read here is Purchaser.monster_int, even though the handler is named mmonster.
        if (character_text.text == "0.99$" && select_click == false && Purchaser.monster_int == 1)
        {
            character_text.text = "Select";
        }
    }
    public void select_text_tortoise()
    {
        audiosouz.Play();
        if (character_text.text == "0.99$" && select_click == false && Purchaser.tortoise_int == 1)
        {
            character_text.text = "Select";
        }
    }
    public void select_text_zombie()
    {
        audiosouz.Play();
        if (character_text.text == "0.99$" && select_click == false && Purchaser.zombie_int == 1)
        {
            character_text.text = "Select";
        }
    }
    public void select_text_rhino()
    {
        audiosouz.Play();
        if (character_text.text == "0.99$" && select_click == false && Purchaser.rhino_int == 1)
        {
            character_text.text = "Select";
        }
    }
    public void select_text_cockroach()
    {
        audiosouz.Play();
        if (character_text.text == "0.99$" && select_click == false && Purchaser.cockroach_int == 1)
        {
            character_text.text = "Select";
        }
    }
    public void select_text_shark()
    {
        audiosouz.Play();
        if (character_text.text == "0.99$" && select_click == false && Purchaser.shark_int == 1)
        {
            character_text.text = "Select";
        }
    }
    public void select_text_skull()
    {
        audiosouz.Play();
        // Skull follows the purchase-only pattern, like rat and the handlers after dog.
        if (character_text.text == "0.99$" && select_click == false && Purchaser.skull_int == 1)
        {
            character_text.text = "Select";
        }
    }
}
