/*
 * Counts a level's time limit down: Start stores it in firsttimer, and each Update copies the time
 * left to timerUp, then subtracts the frame time and shows it rounded.
 */
using System;
using UnityEngine;

[Serializable]
public class zamanlama : MonoBehaviour
{
	public float timer;

	[NonSerialized]
	public static float firsttimer;

	public GUIText guitime;

	[NonSerialized]
	public static float timerUp;

	public virtual void Start()
	{
		Time.timeScale = 1;
		carpma.gameover = false;
		zamanlama.firsttimer = this.timer;
	}

	public virtual void Update()
	{
		zamanlama.timerUp = this.timer;
		this.zaman();
	}

	public virtual void zaman()
	{
		// Once the timer drops to zero or below it stops changing, so timerUp stays at or under
		// zero.
		if (this.timer > 0)
		{
			this.timer -= Time.deltaTime;
			// Time runs while the clock does, unless the pause menu holds it.
			if (!pausemenu.GUIEnabled)
				Time.timeScale = 1f;
		}
		this.guitime.text = this.timer.ToString("0");
	}
}
