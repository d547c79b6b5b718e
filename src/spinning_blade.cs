using UnityEngine;

public class spinning_blade : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Rotates 3 degrees per frame about the local x axis.
        transform.Rotate(3, 0, 0);
    }
}
