using UnityEngine;

public class char7 : MonoBehaviour {
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void char_click7()
    {
        if (Purchaser.fish_int == 1 || fish_animation.fishunlock == 1) {
            buy_text.cn = 7;
        }
    }
}
