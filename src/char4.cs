using UnityEngine;

public class char4 : MonoBehaviour {
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void char_click4()
    {
        if (Purchaser.rabbit_int == 1 || fish_animation.rabbitunlock == 1) {
            buy_text.cn = 4;
        }
    }
}
