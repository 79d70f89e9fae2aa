// Stand-in for the ad plug-in: no ad is shown; each request is written as a line on the player's output.
using System;
using System.Collections.Generic;

public enum AdSize { Banner }

public enum AdPosition { Top }

public static class AdmobCall
{
	static readonly List<string> testDevices = new List<string>();

	public static void AddTestDevice(string deviceId)
	{
		if (!testDevices.Contains(deviceId))
			testDevices.Add(deviceId);
	}

	public static void InitBannerAd(string adUnitId, AdSize size, AdPosition position)
	{
		Console.Out.WriteLine("ad: banner " + adUnitId + " " + size + " " + position + Devices());
	}

	public static void GetInterstitial(string adUnitId)
	{
		Console.Out.WriteLine("ad: interstitial " + adUnitId + Devices());
	}

	static string Devices()
	{
		return " (test devices: " + string.Join(", ", testDevices) + ")";
	}
}
