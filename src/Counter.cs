using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using Facebook.Unity;

public class Counter : MonoBehaviour
{
	[HideInInspector]
	public List<string> friendNames;
	[HideInInspector]
	public List<int> friendCounts;
	
	public int clickCounter;

	public Test fbscore;

	public int total;
	
	// Use this for initialization
	void Start()
	{
	}
	
	// Update is called once per frame
	void Update()
	{
		// Keeps the higher of the loaded score and the static total score every frame.
		clickCounter = Mathf.Max (clickCounter, fish_animation.TotalScore);
		// Posts the score through the Graph API on every frame.
		fbscore.SetScore (clickCounter);
	}

	void OnGUI()
	{
	}
}
