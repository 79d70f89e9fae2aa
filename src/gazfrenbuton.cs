/*
 * Handles the gas, brake and gear buttons from raw touches in Update. OnGUI only draws them, at
 * the Rects set in Start. A gas press sets the static motorInput to 1.2 or -1.2 depending on
 * ileri, and CarControleScript multiplies that by maxTorque. A brake press puts 150 of brake
 * torque on the front wheels. When the finger that pressed a button ends or is canceled, that
 * button's effect is undone.
 */
using System;
using System.Linq;
using UnityEngine;

[Serializable]
public class gazfrenbuton : MonoBehaviour
{
		public Texture2D gaz;
		public Texture2D fren;
		public Texture2D vites;
		
		
		
		public static float motorInput;
		public bool ileri = true;
		// The finger that last pressed each button; -1 before any press.
		int gazParmak = -1, frenParmak = -1;

		public GUISkin guiSkiGaz;
		public GUISkin guiSkiFren;
	public GUISkin vitesSkin;
	
		public Rect gazButonRect;
		public Rect frenButonRect;
		public Rect vitesButonRect;
		
		public float motorIleri;
		
		public WheelCollider wheelFR;
		public WheelCollider wheelFL;
		public WheelCollider wheelRR;
		public WheelCollider wheelRL;
	
	
		
		public virtual void Start () {

			// The rects have fixed pixel sizes anchored near the bottom right, in GUI coordinates
			// with y pointing down; on a 1280×720 screen, gas covers x 1110–1260 and y 380–680.
			gazButonRect = new Rect (Screen.width  - 170, Screen.height - 340, 150, 300);
			frenButonRect = new Rect (Screen.width     - 340, Screen.height - 190, 150, 150);
			vitesButonRect = new Rect(Screen.width/2 - 75, Screen.height - 170, 150, 150);
		}
		
		public virtual void Update() {
		
		// The gear is read again each frame, but motorInput takes it only on a new gas press, so
		// toggling while gas is held keeps the old direction.
		if (ileri==true) motorIleri = 1.2f; else motorIleri = -1.2f;
		
		foreach( Touch touch in Input.touches)
		{
			
			// Touch positions count y upward and GUI rects count it downward, so y is flipped
			// before the Contains tests.
			Vector2 guiPoint = new Vector2(touch.position.x, Screen.height-touch.position.y);
			
			if (touch.phase == TouchPhase.Began && gazButonRect.Contains(guiPoint))
			{
				motorInput = motorIleri ; // Bu değişken CarControleScript scriptinde kullanılıyor
				gazParmak = touch.fingerId;
			}
			
			// The finger that pressed a button lets it go, wherever that finger ends or is
			// canceled.
			if ((touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled) && touch.fingerId == gazParmak)
				motorInput = 0;
			
			if (touch.phase == TouchPhase.Began && frenButonRect.Contains(guiPoint))
			{
				frenParmak = touch.fingerId;
				wheelFR.brakeTorque = 150;
				wheelFL.brakeTorque = 150;
				
				wheelRR.motorTorque = 0;
				wheelRL.motorTorque = 0;
			}
			
			if ((touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled) && touch.fingerId == frenParmak)
			{
				wheelFR.brakeTorque = 0;
				wheelFL.brakeTorque = 0;
				
				wheelRR.motorTorque = 0;
				wheelRL.motorTorque = 0;
			}
			
			// The gear flips once for each touch that begins on its button.
			if (touch.phase == TouchPhase.Began && vitesButonRect.Contains(guiPoint))
				ileri = !ileri;
		}
		}
		
		public virtual void OnGUI() {
			
			GUI.skin = guiSkiGaz;
			// The return values are ignored; input comes only from the touch handling in Update.
			GUI.RepeatButton(gazButonRect, gaz);
			
			GUI.skin = guiSkiFren;
			GUI.RepeatButton(frenButonRect, fren);
			
			GUI.skin = vitesSkin;
			GUI.Button(vitesButonRect, vites);
		}
	
}
