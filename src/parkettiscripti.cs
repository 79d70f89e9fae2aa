/*
 * Grades a parking run and shows the end-of-level screens. When a collider tagged Player touches
 * this object, OnCollisionEnter stops time and picks a star grade from how much of zamanlama's
 * starting time was used. It keeps the best grade under levelName in PlayerPrefs and calls
 * LevelSecme to mark the level in levelsecme2.level. OnGUI draws that result while parkGUI is set.
 * Separately, it draws a time-out screen once zamanlama.timerUp reaches zero.
 */
using System;
using UnityEngine;

[Serializable]
public class parkettiscripti : MonoBehaviour
{
	public Texture2D ThreeStarTexture;

	public Texture2D TwoStarTexture;

	public Texture2D OneStarTexture;

	public Texture2D sifirYildiz;

	public bool parkGUI;

	public Texture2D guimainmenu;

	public Texture2D guirestart;

	public Texture2D guiexit;

	public Texture2D guinext;

	public bool HasThreeStars;

	public bool HasTwoStars;

	public bool HasOneStar;

	public bool sifirYildizbool;

	/// <summary>
	/// Set per scene in the inspector; LevelSecme acts only on 1 to 40.
	/// </summary>
	public int switchDegis;

	/// <summary>
	/// Scene loaded by the next button of the result screen.
	/// </summary>
	public string levelNext;

	/// <summary>
	/// PlayerPrefs key that holds this level's best star count.
	/// </summary>
	public string levelName;

	public Texture2D guicon;

	public Texture2D TryAgainTexture;

	public float skor;

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		// zamanlama writes timerUp each frame, so this screen appears as soon as the countdown
		// runs out and stays until a scene is loaded.
		if (zamanlama.timerUp <= 0)
		{
			GUI.Label(new Rect(Screen.width / 3, 1, Screen.width / 2, Screen.height / 4), this.guicon);
			Time.timeScale = 0;
			// The three buttons share a row 150 px above the centre, each 9.45% of the width: at
			// 1280 px wide they start at about x 509, 640 and 771, leaving 10 px gaps.
			if (GUI.Button(new Rect((float)(Screen.width / 2 - Screen.width * 0.0945 - 10), Screen.height / 2 - 150, Screen.width * 0.0945f, Screen.height * 0.165f), this.guimainmenu))
			{
				// On this screen the guimainmenu button opens "mainmenu", while on the result
				// screen below the same texture opens "levelseçme".
				Application.LoadLevel("mainmenu");
			}
			if (GUI.Button(new Rect(Screen.width / 2, Screen.height / 2 - 150, Screen.width * 0.0945f, Screen.height * 0.165f), this.guirestart))
			{
				// Time.timeScale is 0 here and carries over the reload; a zamanlama or timescale
				// component in the loaded scene sets it back to 1 on Start.
				Application.LoadLevel(Application.loadedLevel);
			}
			if (GUI.Button(new Rect((float)(Screen.width / 2 + Screen.width * 0.0945 + 10), Screen.height / 2 - 150, Screen.width * 0.0945f, Screen.height * 0.165f), this.guiexit))
			{
				Application.LoadLevel("levelseçme");
			}
		}
		// Only OnCollisionEnter sets parkGUI and nothing here clears it, so the result screen
		// stays up until a scene is loaded.
		if (this.parkGUI)
		{
			GUI.Label(new Rect(Screen.width / 4, 1, Screen.width / 2, Screen.height / 4), this.TryAgainTexture);
			// Star flags are never cleared, so if a later Player hit sets another flag, this chain
			// shows the lowest grade set so far.
			if (this.sifirYildizbool)
			{
				GUI.Box(new Rect(Screen.width / 2, Screen.height / 2, 150, 50), this.sifirYildiz);
			}
			else if (this.HasOneStar)
			{
				GUI.Box(new Rect(Screen.width / 2, Screen.height / 2, 150, 50), this.OneStarTexture);
			}
			else if (this.HasTwoStars)
			{
				GUI.Box(new Rect(Screen.width / 2, Screen.height / 2, 150, 50), this.TwoStarTexture);
			}
			else if (this.HasThreeStars)
			{
				GUI.Box(new Rect(Screen.width / 2, Screen.height / 2, 150, 50), this.ThreeStarTexture);
			}
			if (GUI.Button(new Rect((float)(Screen.width / 2 - Screen.width * 0.0945 - 10), Screen.height / 2 - 150, Screen.width * 0.0945f, Screen.height * 0.165f), this.guimainmenu))
			{
				Application.LoadLevel("levelseçme");
			}
			if (GUI.Button(new Rect(Screen.width / 2, Screen.height / 2 - 150, Screen.width * 0.0945f, Screen.height * 0.165f), this.guirestart))
			{
				Application.LoadLevel(Application.loadedLevel);
			}
			if (GUI.Button(new Rect((float)(Screen.width / 2 + Screen.width * 0.0945 + 10), Screen.height / 2 - 150, Screen.width * 0.0945f, Screen.height * 0.165f), this.guinext))
			{
				Application.LoadLevel(this.levelNext);
			}
		}
	}

	public virtual void OnCollisionEnter(Collision colison)
	{
		// Only the tag is checked, so any object tagged Player ends the level, and every later hit
		// grades again.
		if (colison.gameObject.tag == "Player")
		{
			this.parkGUI = true;
			Time.timeScale = 0;
			// Elapsed time is firsttimer minus timerUp, split at 20%, 50% and 80% of firsttimer.
			// With 60 s at the start, 10 s used gives three stars, 20 s gives two, 40 s gives one,
			// and 48 s or more gives none. The four ranges don't overlap, so one branch runs.
			if (zamanlama.firsttimer - zamanlama.timerUp < zamanlama.firsttimer * 0.2f)
			{
				this.HasThreeStars = true;
				this.skor = 3;
				// GetInt returns 0 for an unsaved key, so the first finish with one to three stars
				// is always stored.
				if (this.skor > PlayerPrefs.GetInt(this.levelName))
				{
					PlayerPrefs.SetInt(this.levelName, (int)this.skor);
				}
			}
			if (zamanlama.firsttimer - zamanlama.timerUp >= zamanlama.firsttimer * 0.2f && zamanlama.firsttimer - zamanlama.timerUp < zamanlama.firsttimer * 0.5f)
			{
				this.HasTwoStars = true;
				this.skor = 2;
				if (this.skor > PlayerPrefs.GetInt(this.levelName))
				{
					PlayerPrefs.SetInt(this.levelName, (int)this.skor);
				}
			}
			if (zamanlama.firsttimer - zamanlama.timerUp >= zamanlama.firsttimer * 0.5f && zamanlama.firsttimer - zamanlama.timerUp < zamanlama.firsttimer * 0.8f)
			{
				this.HasOneStar = true;
				this.skor = 1;
				if (this.skor > PlayerPrefs.GetInt(this.levelName))
				{
					PlayerPrefs.SetInt(this.levelName, (int)this.skor);
				}
			}
			if (zamanlama.firsttimer - zamanlama.timerUp >= zamanlama.firsttimer * 0.8f)
			{
				this.sifirYildizbool = true;
				this.skor = 0;
				// 0 is never above the default 0 of an unsaved key, so a zero-star finish creates
				// no entry.
				if (this.skor > PlayerPrefs.GetInt(this.levelName))
				{
					PlayerPrefs.SetInt(this.levelName, (int)this.skor);
				}
			}
			// Called after every grade, zero stars included.
			this.LevelSecme();
		}
	}

	/// <summary>
	/// Case n sets levelsecme2.level[n - 1] and writes n to the "Score" key: switchDegis 7 sets
	/// level[6] and Score 7. Any value outside 1 to 40 changes nothing.
	/// </summary>
	public virtual void LevelSecme()
	{
		switch (this.switchDegis)
		{
		case 1:
			levelsecme2.level[0] = true;
			// Score is overwritten, not raised, so finishing level 3 after level 10 leaves Score
			// at 3.
			PlayerPrefs.SetInt("Score", 1);
			break;
		case 2:
			levelsecme2.level[1] = true;
			PlayerPrefs.SetInt("Score", 2);
			break;
		case 3:
			levelsecme2.level[2] = true;
			PlayerPrefs.SetInt("Score", 3);
			break;
		case 4:
			levelsecme2.level[3] = true;
			PlayerPrefs.SetInt("Score", 4);
			break;
		case 5:
			levelsecme2.level[4] = true;
			PlayerPrefs.SetInt("Score", 5);
			break;
		case 6:
			levelsecme2.level[5] = true;
			PlayerPrefs.SetInt("Score", 6);
			break;
		case 7:
			levelsecme2.level[6] = true;
			PlayerPrefs.SetInt("Score", 7);
			break;
		case 8:
			levelsecme2.level[7] = true;
			PlayerPrefs.SetInt("Score", 8);
			break;
		case 9:
			levelsecme2.level[8] = true;
			PlayerPrefs.SetInt("Score", 9);
			break;
		case 10:
			levelsecme2.level[9] = true;
			PlayerPrefs.SetInt("Score", 10);
			break;
		case 11:
			levelsecme2.level[10] = true;
			PlayerPrefs.SetInt("Score", 11);
			break;
		case 12:
			levelsecme2.level[11] = true;
			PlayerPrefs.SetInt("Score", 12);
			break;
		case 13:
			levelsecme2.level[12] = true;
			PlayerPrefs.SetInt("Score", 13);
			break;
		case 14:
			levelsecme2.level[13] = true;
			PlayerPrefs.SetInt("Score", 14);
			break;
		case 15:
			levelsecme2.level[14] = true;
			PlayerPrefs.SetInt("Score", 15);
			break;
		case 16:
			levelsecme2.level[15] = true;
			PlayerPrefs.SetInt("Score", 16);
			break;
		case 17:
			levelsecme2.level[16] = true;
			PlayerPrefs.SetInt("Score", 17);
			break;
		case 18:
			levelsecme2.level[17] = true;
			PlayerPrefs.SetInt("Score", 18);
			break;
		case 19:
			levelsecme2.level[18] = true;
			PlayerPrefs.SetInt("Score", 19);
			break;
		case 20:
			levelsecme2.level[19] = true;
			PlayerPrefs.SetInt("Score", 20);
			break;
		case 21:
			levelsecme2.level[20] = true;
			PlayerPrefs.SetInt("Score", 21);
			break;
		case 22:
			levelsecme2.level[21] = true;
			PlayerPrefs.SetInt("Score", 22);
			break;
		case 23:
			levelsecme2.level[22] = true;
			PlayerPrefs.SetInt("Score", 23);
			break;
		case 24:
			levelsecme2.level[23] = true;
			PlayerPrefs.SetInt("Score", 24);
			break;
		case 25:
			levelsecme2.level[24] = true;
			PlayerPrefs.SetInt("Score", 25);
			break;
		case 26:
			levelsecme2.level[25] = true;
			PlayerPrefs.SetInt("Score", 26);
			break;
		case 27:
			levelsecme2.level[26] = true;
			PlayerPrefs.SetInt("Score", 27);
			break;
		case 28:
			levelsecme2.level[27] = true;
			PlayerPrefs.SetInt("Score", 28);
			break;
		case 29:
			levelsecme2.level[28] = true;
			PlayerPrefs.SetInt("Score", 29);
			break;
		case 30:
			levelsecme2.level[29] = true;
			PlayerPrefs.SetInt("Score", 30);
			break;
		case 31:
			levelsecme2.level[30] = true;
			PlayerPrefs.SetInt("Score", 31);
			break;
		case 32:
			levelsecme2.level[31] = true;
			PlayerPrefs.SetInt("Score", 32);
			break;
		case 33:
			levelsecme2.level[32] = true;
			PlayerPrefs.SetInt("Score", 33);
			break;
		case 34:
			levelsecme2.level[33] = true;
			PlayerPrefs.SetInt("Score", 34);
			break;
		case 35:
			levelsecme2.level[34] = true;
			PlayerPrefs.SetInt("Score", 35);
			break;
		case 36:
			levelsecme2.level[35] = true;
			PlayerPrefs.SetInt("Score", 36);
			break;
		case 37:
			levelsecme2.level[36] = true;
			PlayerPrefs.SetInt("Score", 37);
			break;
		case 38:
			levelsecme2.level[37] = true;
			PlayerPrefs.SetInt("Score", 38);
			break;
		case 39:
			levelsecme2.level[38] = true;
			PlayerPrefs.SetInt("Score", 39);
			break;
		case 40:
			levelsecme2.level[39] = true;
			PlayerPrefs.SetInt("Score", 40);
			break;
		}
	}
}
