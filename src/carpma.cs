/*
 * Touching an object tagged "Item" sets the static gameover flag. While it is set, OnGUI freezes
 * time and shows three buttons leading to the main menu, a restart, or level select.
 */
using UnityEngine;

[System.Serializable]
public class carpma : MonoBehaviour {

	public Texture2D guimainmenu;
	public Texture2D guiTry;
	public Texture2D guirestart;
	public Texture2D guiexit;
	public Texture2D guiSound;
	public static bool gameover;
	
	public virtual void OnCollisionEnter(Collision collision) {

		if(collision.gameObject.tag=="Item") 
			{
				gameover=true;
			}
	}
	
	public virtual void OnGUI() {
	
		if(gameover){	
		
		// OnGUI still runs at timeScale 0, so the buttons work; because gameover is static, each
		// button clears it and restores time before loading.
		Time.timeScale=0;
			
		GUI.Label(new Rect (Screen.width/3 , 1,Screen.width/2, Screen.height/4),guiTry);
		
		// The buttons sit side by side; on a 1000-pixel-wide screen each is 94.5 wide, at x 395.5,
		// 500 and 604.5.
		if (GUI.Button(new Rect (Screen.width/2 - Screen.width * 0.0945f-10, Screen.height/2 - 150, Screen.width * 0.0945f, Screen.height * 0.165f),guimainmenu))
			{
						gameover=false;
						Time.timeScale=1;
						Application.LoadLevel("mainmenu");
						
			}
		
		if (GUI.Button(new Rect (Screen.width/2, Screen.height/2 - 150, Screen.width * 0.0945f, Screen.height * 0.165f),guirestart))
			{
					gameover=false;
					Time.timeScale=1;
					Application.LoadLevel( Application.loadedLevel);
					
			}
		
		if (GUI.Button(new Rect (Screen.width/2 + Screen.width * 0.0945f+10, Screen.height/2 - 150, Screen.width * 0.0945f, Screen.height * 0.165f),guiexit))
			{
						gameover=false;
						Time.timeScale=1;
						Application.LoadLevel("levelseçme");
			}
		}
	}
}
