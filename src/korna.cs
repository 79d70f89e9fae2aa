using UnityEngine;

[System.Serializable]
public class korna : MonoBehaviour 
{
	
	public Texture2D kornaGui;
	
	public AudioClip kornaSes;
	
	
	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
	
	public virtual void  OnGUI (){
		// The horn plays only while the button reports held. Any OnGUI pass without that stops it.
		if(GUI.RepeatButton(new Rect(Screen.width-50,Screen.height/2,45,45),kornaGui)){
			audio.clip = kornaSes;
			audio.Play();
	}
		else{
			audio.Stop();
		}
		
	}
}
