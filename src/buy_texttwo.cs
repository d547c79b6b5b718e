/*
 * Swaps booster and item price labels to "Select" once the matching Purchaser flag is 1. The coin
 * booster and combo box compare against "2.99$", and the heart and coin box compare against
 * "0.99$".
 */
using UnityEngine;
using UnityEngine.UI;
public class buy_texttwo : MonoBehaviour {
    public Text character_text;
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    public void select_text_coinbooster() {
        // Any other label text, including "0.99$", leaves this label unchanged.
        if (character_text.text == "2.99$" && Purchaser.doublescorecoin_int == 1) {
            character_text.text = "Select";
        }
    }
    public void select_text_hear() {
        if (character_text.text == "0.99$" && Purchaser.revive_int == 1) {
            character_text.text = "Select";
        }
    }
    public void select_text_coinbox() {
        if (character_text.text == "0.99$" && Purchaser.thousandcoins_int == 1) {
            character_text.text = "Select";
        }
    }
    public void select_text_combobox() {
        if (character_text.text == "2.99$" && Purchaser.bouquet_int == 1) {
            character_text.text = "Select";
        }
    }
}
