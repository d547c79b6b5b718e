using UnityEngine;

public class char3 : MonoBehaviour {
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void char_click3()
    {
        if (Purchaser.frog_int == 1) {
            buy_text.cn = 3;
        }
    }
}
