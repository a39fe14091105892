/*
 * Holds two public static strings that other code can read through the class name.
 */
using UnityEngine;

public class gameEnum : MonoBehaviour {
	/// <summary>
	/// These fields are neither const nor readonly, so any code can reassign them at runtime.
	/// </summary>
	public static string LevelsUnlocked = "LevelsUnlockedNew111111";
	public static string NoAds = "NoAds";
	
	// Use this for initialization
	void Start () {
	
	}
}
