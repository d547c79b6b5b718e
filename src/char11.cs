using UnityEngine;

public class char11 : MonoBehaviour {
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void char_click11()
    {
        // Only the purchase flag counts for the pumpkin. No in-game unlock is checked.
        if (Purchaser.pumpkin_int == 1) {
            buy_text.cn = 11;
        }
    }
}
