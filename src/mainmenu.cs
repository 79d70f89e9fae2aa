/*
 * Draws the main menu on every GUI pass: a logo, four centred buttons to start, toggle sound, rate
 * and quit, and a row of link buttons along the bottom. Positions are fractions of Screen.width
 * and Screen.height, so the layout scales with the screen. A button loads a scene, quits or opens
 * a web page. The sound button instead swaps its own texture and sets the global AudioListener
 * volume.
 */
using System;
using UnityEngine;

[Serializable]
public class mainmenu : MonoBehaviour
{
	public Texture2D start;

	public Texture2D multiplayer;

	public Texture2D rate;

	public Texture2D exit;

	public Texture2D sound;

	public Texture2D soundon;

	public Texture2D soundoff;

	/// <summary>
	/// Starts true, so the first press of the sound button mutes.
	/// </summary>
	public bool soundbool = true;

	public Texture2D FacebookTexture;

	public Texture2D TwitterTexture;

	public Texture2D othergui;

	public Texture2D logogui;

	public GUISkin skinGui;

	public Texture2D carparkGui;

	public Texture2D carpark2Gui;

	public virtual void OnGUI()
	{
		GUI.skin = this.skinGui;
		GUI.Label(new Rect(Screen.width * 0.1f, 10, Screen.width * 0.8f, Screen.height * 0.5f), this.logogui);
		// Each of the four centre buttons is a tenth of the height, and together they stack from
		// 30% to 70%: at 1000 px high they start at y 300, 400, 500 and 600.
		if (GUI.Button(new Rect(Screen.width * 0.334f, Screen.height * 0.5f - Screen.height * 0.2f, Screen.width * 0.33f, Screen.height * 0.1f), this.start))
		{
			Application.LoadLevel("levelseçme");
		}
		if (GUI.Button(new Rect(Screen.width * 0.334f, Screen.height * 0.5f - Screen.height * 0.1f, Screen.width * 0.33f, Screen.height * 0.1f), this.sound))
		{
			if (this.soundbool)
			{
				this.soundbool = false;
				this.sound = this.soundoff;
				AudioListener.volume = 0;
			}
			else
			{
				this.soundbool = true;
				this.sound = this.soundon;
				AudioListener.volume = 1;
			}
		}
		if (GUI.Button(new Rect(Screen.width * 0.334f, Screen.height * 0.5f, Screen.width * 0.33f, Screen.height * 0.1f), this.rate))
		{
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.carparkingelite");
		}
		if (GUI.Button(new Rect(Screen.width * 0.334f, Screen.height * 0.5f + Screen.height * 0.1f, Screen.width * 0.33f, Screen.height * 0.1f), this.exit))
		{
			Application.Quit();
		}
		if (GUI.Button(new Rect(10, Screen.height - Screen.height * 0.11f, Screen.width * 0.063f, Screen.height * 0.11f), this.FacebookTexture))
		{
			Application.OpenURL("https://www.facebook.com/ExampleStudio");
		}
		// Placed right after the first icon: at 1600 px wide that icon spans x 10 to about 111,
		// where this one begins.
		if (GUI.Button(new Rect((float)(10 + Screen.width * 0.063), Screen.height - Screen.height * 0.11f, Screen.width * 0.063f, Screen.height * 0.11f), this.TwitterTexture))
		{
			Application.OpenURL("https://twitter.com/ExampleStudio");
		}
		// Screen.width / 5 is integer division: at 1002 px wide the button is 200 px wide and
		// starts at x 792.
		if (GUI.Button(new Rect(Screen.width - Screen.width / 5 - 10, Screen.height - Screen.height * 0.11f, Screen.width / 5, Screen.height * 0.11f), this.othergui))
		{
			Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
		}
		if (GUI.Button(new Rect(Screen.width * 0.325f, Screen.height - Screen.height * 0.2f, Screen.width * 0.17f, Screen.height * 0.17f), this.carpark2Gui))
		{
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.carparking3d");
		}
		if (GUI.Button(new Rect(Screen.width * 0.325f + Screen.width * 0.17f, Screen.height - Screen.height * 0.2f, Screen.width * 0.17f, Screen.height * 0.17f), this.carparkGui))
		{
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.pickupparking3d");
		}
	}
}
