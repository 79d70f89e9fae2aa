using UnityEngine;

[System.Serializable]
public class gaz : MonoBehaviour {

	public GUITexture buton;	
	public static float motorInput2 { get { return gazfrenbuton.motorInput; } set { gazfrenbuton.motorInput = value; } }	// The throttle the car reads.
	public int degerMotor;
	
	public virtual void OnGUI() {
	
		for ( int i = 0; i < Input.touchCount; i++ )		
		{
 
		if( guiTexture.HitTest( Input.GetTouch(i).position))
			{ 
	
					// With no Moved branch, the value is set on Began and held until a touch ends
					// over the button.
					if( Input.GetTouch(i).phase == TouchPhase.Began)
					{
					motorInput2 = 2;
					}
					if( Input.GetTouch(i).phase == TouchPhase.Ended)
					{
					motorInput2 = 0;
					}
			}
		}
	}
	
}
