/*
 * Splash screen: Start runs as a coroutine that waits 1.5 seconds of scaled time and then loads
 * "MainMenu". Meanwhile OnGUI draws introgui at half the screen's width and a quarter of its
 * height, centred.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class intro : MonoBehaviour {

	public Texture2D introgui;
	
	// Use this for initialization
	public virtual IEnumerator Start () {
	
		yield return new WaitForSeconds(1.5f);
		Application.LoadLevel("MainMenu");
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
	
	public virtual void OnGUI() {
		
		GUI.Label(new Rect(Screen.width * 0.2f + Screen.width * 0.05f, Screen.height * 0.25f + Screen.height * 0.125f,
									Screen.width * 0.6f - Screen.width * 0.1f, Screen.height * 0.5f - Screen.height * 0.25f), introgui);
	
	}
}
