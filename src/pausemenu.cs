/*
 * Runs the in-level pause menu from the static GUIEnabled flag. Update flips the flag on the n key
 * and pausemenuacma flips it on a click. Update then sets Time.timeScale to 0 while the flag is on
 * and to 1 while it is off. While it is on, OnGUI draws buttons for the main menu, a restart
 * through RestartYapma, a sound toggle and closing the menu.
 */
using System;
using UnityEngine;

[Serializable]
public class pausemenu : MonoBehaviour
{
	/// <summary>
	/// Shared with pausemenuacma. Being static, it keeps its value across scene loads, so Start
	/// closes the menu in each new scene.
	/// </summary>
	[NonSerialized]
	public static bool GUIEnabled;

	public Texture2D guimainmenu;

	public Texture2D guirestart;

	public Texture2D guiexit;

	public Texture2D guiSound;

	public int switchDegis;

	public virtual void Start()
	{
		pausemenu.GUIEnabled = false;
	}

	public virtual void Update()
	{
		if (Input.GetKeyDown("n"))
		{
			pausemenu.GUIEnabled = !pausemenu.GUIEnabled;
		}
		// This runs every frame, so while the menu is closed, a timeScale of 0 set by another
		// script is put back to 1 on this component's next Update.
		if (pausemenu.GUIEnabled)
		{
			Time.timeScale = 0;
		}
		else
		{
			Time.timeScale = 1;
		}
	}

	public virtual void OnGUI()
	{
		if (pausemenu.GUIEnabled)
		{
			// Four buttons sit in one row at mid-height, 10% of the width apart: at 1000 px wide
			// they start at x 300, 400, 500 and 600, each about 94 px wide.
			if (GUI.Button(new Rect(Screen.width * 0.5f - Screen.width * 0.2f, Screen.height / 2, Screen.width * 0.0945f, Screen.height * 0.11f), this.guimainmenu))
			{
				Application.LoadLevel("mainmenu");
			}
			if (GUI.Button(new Rect(Screen.width * 0.5f - Screen.width * 0.1f, Screen.height / 2, Screen.width * 0.0945f, Screen.height * 0.11f), this.guirestart))
			{
				this.RestartYapma();
			}
			if (GUI.Button(new Rect(Screen.width * 0.5f, Screen.height / 2, Screen.width * 0.0945f, Screen.height * 0.11f), this.guiSound))
			{
				// Tests for exactly 0, so any other volume, such as 0.5, mutes.
				AudioListener.volume = (AudioListener.volume == 0) ? 1 : 0;
			}
			if (GUI.Button(new Rect(Screen.width * 0.5f + Screen.width * 0.1f, Screen.height / 2, Screen.width * 0.0945f, Screen.height * 0.11f), this.guiexit))
			{
				// The flag is on here, so this closes the menu and Update restores timeScale 1.
				pausemenu.GUIEnabled = !pausemenu.GUIEnabled;
			}
		}
	}

	/// <summary>
	/// Maps switchDegis 1..30 to the scene "levelN". Any other value does nothing, so each scene
	/// must set it in the inspector.
	/// </summary>
	public virtual void RestartYapma()
	{
		// Picks the scene by number rather than reloading the current one, so a switchDegis that
		// doesn't match the scene restarts a different level.
		switch (this.switchDegis)
		{
		case 1:
			Application.LoadLevel("level1");
			break;
		case 2:
			Application.LoadLevel("level2");
			break;
		case 3:
			Application.LoadLevel("level3");
			break;
		case 4:
			Application.LoadLevel("level4");
			break;
		case 5:
			Application.LoadLevel("level5");
			break;
		case 6:
			Application.LoadLevel("level6");
			break;
		case 7:
			Application.LoadLevel("level7");
			break;
		case 8:
			Application.LoadLevel("level8");
			break;
		case 9:
			Application.LoadLevel("level9");
			break;
		case 10:
			Application.LoadLevel("level10");
			break;
		case 11:
			Application.LoadLevel("level11");
			break;
		case 12:
			Application.LoadLevel("level12");
			break;
		case 13:
			Application.LoadLevel("level13");
			break;
		case 14:
			Application.LoadLevel("level14");
			break;
		case 15:
			Application.LoadLevel("level15");
			break;
		case 16:
			Application.LoadLevel("level16");
			break;
		case 17:
			Application.LoadLevel("level17");
			break;
		case 18:
			Application.LoadLevel("level18");
			break;
		case 19:
			Application.LoadLevel("level19");
			break;
		case 20:
			Application.LoadLevel("level20");
			break;
		case 21:
			Application.LoadLevel("level21");
			break;
		case 22:
			Application.LoadLevel("level22");
			break;
		case 23:
			Application.LoadLevel("level23");
			break;
		case 24:
			Application.LoadLevel("level24");
			break;
		case 25:
			Application.LoadLevel("level25");
			break;
		case 26:
			Application.LoadLevel("level26");
			break;
		case 27:
			Application.LoadLevel("level27");
			break;
		case 28:
			Application.LoadLevel("level28");
			break;
		case 29:
			Application.LoadLevel("level29");
			break;
		case 30:
			Application.LoadLevel("level30");
			break;
		}
	}
}
