using UnityEngine;

public class char0 : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
    /// <summary>
    /// Character 0 has no ownership check, so it can always be chosen.
    /// </summary>
    public void char_click0() {
            buy_text.cn = 0;
        Debug.Log(buy_text.cn);
    }
}
