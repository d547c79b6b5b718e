using UnityEngine;

public class char5 : MonoBehaviour {
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void char_click5()
    {
        if (Purchaser.cat_int == 1 || fish_animation.catunlock == 1) {
            buy_text.cn = 5;
        }
    }
}
