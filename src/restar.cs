using UnityEngine;
using UnityEngine.SceneManagement;

public class restar : MonoBehaviour {

	// Use this for initialization
	 
	void Start () {
		 
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Loads scene index 0, which resets all statics that the Start methods set.
	/// </summary>
	public void resta(){
		SceneManager.LoadScene(0);
	}
}
