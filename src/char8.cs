using UnityEngine;

public class char8 : MonoBehaviour {
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void char_click8()
    {
        if (Purchaser.crab_int == 1) {
            buy_text.cn = 8;
        }
    }
}
