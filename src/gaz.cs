using UnityEngine;

[System.Serializable]
public class gaz : MonoBehaviour {

	public GUITexture buton;	
	public static float motorInput2 { get { return gazfrenbuton.motorInput; } set { gazfrenbuton.motorInput = value; } }	// The throttle the car reads.
	public int degerMotor;
	int parmakId = -1;	// The finger that pressed the pedal, followed until it ends or is canceled.
	
	public virtual void OnGUI() {
	
		for ( int i = 0; i < Input.touchCount; i++ )		
		{
 
		if( guiTexture.HitTest( Input.GetTouch(i).position) || Input.GetTouch(i).fingerId == parmakId)
			{ 
	
					// With no Moved branch, the value is set on Began and held until the pressing
					// finger ends or is canceled, on or off the pedal, or a touch ends over it.
					if( Input.GetTouch(i).phase == TouchPhase.Began)
					{
					motorInput2 = 2;
					parmakId = Input.GetTouch(i).fingerId;
					}
					if( Input.GetTouch(i).phase == TouchPhase.Ended || Input.GetTouch(i).phase == TouchPhase.Canceled)
					{
					motorInput2 = 0;
					parmakId = -1;
					}
			}
		}
	}
	
}
