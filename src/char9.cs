using UnityEngine;

public class char9 : MonoBehaviour {
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    public void char_click9()
    {
        if (Purchaser.dog_int == 1 || fish_animation.dogunlock == 1) {
            buy_text.cn = 9;
        }
    }
}
