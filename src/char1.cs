using UnityEngine;

public class char1 : MonoBehaviour {
    // Use this for initialization
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void char_click1()
    {
        // If the parrot is neither bought nor unlocked, the click leaves cn at its earlier choice.
        if (Purchaser.parrot_int == 1 || fish_animation.parrotunlock==1) {
            buy_text.cn = 1;
            Debug.Log(buy_text.cn);
        }
    }
}
