// Stand-in for the analytics plug-in: nothing is sent; each screen view is written as a line on the
// player's output.
using System;
using UnityEngine;

public class GoogleAnalytics : MonoBehaviour
{
	// The live one in the scene.
	public static GoogleAnalytics instance;

	public virtual void Awake()
	{
		instance = this;
	}

	public virtual void LogScreen(string title)
	{
		Console.Out.WriteLine("analytics: screen " + title);
	}
}
