using UnityEngine;

public class platform_active : MonoBehaviour
{
    /// <summary>
    /// Holds platform objects assigned in the inspector.
    /// </summary>
    public GameObject[] platforms;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
