using UnityEngine;

public class char12 : MonoBehaviour {
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void char_click12()
    {
        // Only the purchase flag counts for the duck. No in-game unlock is checked.
        if (Purchaser.duck_int == 1) {
            buy_text.cn = 12;
        }
    }
}
