using UnityEngine;

[System.Serializable]
public class fren : MonoBehaviour {

	public GUITexture buton;	
	public static float motorInput2;
	public int degerMotor;
	int parmakId = -1;	// The finger on the pedal, followed until it ends or is canceled.
	
	public virtual void OnGUI() {
	
		for ( int i = 0; i < Input.touchCount; i++ )		
		{

		// Hit-tests this object's GUITexture against the touch's screen position, or follows the
		// finger on the pedal.
		if( guiTexture.HitTest( Input.GetTouch(i).position) || Input.GetTouch(i).fingerId == parmakId)
			{ 
	
					if( Input.GetTouch(i).phase == TouchPhase.Began)
					{
						// Sets the car's throttle through gaz.motorInput2, which the gas pedal shares: -2
						// on press and while moving, 0 on release or cancel.
						gaz.motorInput2 = -2;
						parmakId = Input.GetTouch(i).fingerId;
					}
					if( Input.GetTouch(i).phase == TouchPhase.Moved)
					{
					gaz.motorInput2 = -2;
					parmakId = Input.GetTouch(i).fingerId;
					}
					if( Input.GetTouch(i).phase == TouchPhase.Ended || Input.GetTouch(i).phase == TouchPhase.Canceled)
					{
					gaz.motorInput2 = 0;
					parmakId = -1;
					}
			}
		}
	}
	
}
