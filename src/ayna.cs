/*
 * Switches between cameras. Start leaves only cam1 enabled, and each press of the button at (wid,
 * hei) inverts all four enabled flags.
 */
using UnityEngine;

[System.Serializable]
public class ayna : MonoBehaviour {

	public Camera cam1;
	public Camera cam2;
	public Camera cam3;
	public Camera cam4;
	public float wid = 1;
	public float hei = 1;	
	public Texture2D ButtonTexture;
	public GUISkin aynaSkin;
	
	// Use this for initialization
	public virtual void Start () {
	
	cam1.enabled = true;
	cam2.enabled = false;
	cam3.enabled = false;
	cam4.enabled = false;
	
	cam1.farClipPlane = 450;
	cam2.farClipPlane = 450;
	
	}
	
	// Update is called once per frame
	public virtual void Update (){
	
	}
	
	public virtual void  OnGUI (){
	
	GUI.skin = aynaSkin;
	
	if(GUI.Button(new Rect(wid, hei, Screen.width/10,Screen.height/9),ButtonTexture))
	{
	  // After Start, the first press enables cam2–cam4 and disables cam1, and the next press
	  // reverses that.
	  cam1.enabled = !cam1.enabled;
      cam2.enabled = !cam2.enabled;
	  cam3.enabled = !cam3.enabled;
	  cam4.enabled = !cam4.enabled;
	}
	
	}
}
