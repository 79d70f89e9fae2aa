using UnityEngine;

[System.Serializable]
public class fren : MonoBehaviour {

	public GUITexture buton;	
	public static float motorInput2;
	public int degerMotor;
	
	public virtual void OnGUI() {
	
		for ( int i = 0; i < Input.touchCount; i++ )		
		{

		// Hit-tests this object's GUITexture against the touch's screen position.
		if( guiTexture.HitTest( Input.GetTouch(i).position))
			{ 
	
					if( Input.GetTouch(i).phase == TouchPhase.Began)
					{
						// Sets the car's throttle through gaz.motorInput2, which the gas pedal shares: -2
						// on press and while moving, 0 on release.
						gaz.motorInput2 = -2;
					}
					if( Input.GetTouch(i).phase == TouchPhase.Moved)
					{
					gaz.motorInput2 = -2;
					}
					if( Input.GetTouch(i).phase == TouchPhase.Ended)
					{
					gaz.motorInput2 = 0;
					}
			}
		}
	}
	
}
