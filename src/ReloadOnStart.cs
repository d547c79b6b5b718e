using UnityEngine;

/// <summary>
/// Flags shared across scene loads: restart is set once 30 coins are collected, and pausemenu
/// blocks the form switch while the pause menu is open.
/// </summary>
public class ReloadOnStart : MonoBehaviour {
	public static bool restart;
	public static bool pausemenu;
}
