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
		// The horn starts when the button is first reported held and plays on while it stays held.
		// Only a Repaint pass reports the hold, so only a Repaint pass without it stops the horn.
		if(GUI.RepeatButton(new Rect(Screen.width-50,Screen.height/2,45,45),kornaGui)){
			if(!audio.isPlaying){
			audio.clip = kornaSes;
			audio.Play();
			}
	}
		else if(Event.current.type == EventType.Repaint){
			audio.Stop();
		}
		
	}
}
