using UnityEngine;

public class char6 : MonoBehaviour {
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void char_click6()
    {
        if (Purchaser.penguin_int == 1) {
            buy_text.cn = 6;
        }
    }
}
