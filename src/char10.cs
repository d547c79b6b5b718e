using UnityEngine;

public class char10 : MonoBehaviour {
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void char_click10()
    {
        // Only the purchase flag counts for the dragon. No in-game unlock is checked.
        if (Purchaser.dragon_int == 1) {
            buy_text.cn = 10;
        }
    }
}
