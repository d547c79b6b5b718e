using UnityEngine;

public class char2 : MonoBehaviour {
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void char_click2()
    {
        if (Purchaser.rat_int == 1) {
            buy_text.cn = 2;
        }
    }
}
