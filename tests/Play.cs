using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Starts the player as a user would, with its own PlayerPrefs file, and types the commands into it.
static class Play
{
	public const string LevelSelect = "wait 1.5\nmouse down 640 252\nmouse up 640 252";
	public const string Level1 = LevelSelect + "\nmouse down 247 147\nmouse up 247 147";
	public const string Free = LevelSelect + "\nmouse down 640 635\nmouse up 640 635";
	// The buttons of the time-up, parked and crash panels.
	public const string PanelLeft = "569 269", PanelMiddle = "700 269", PanelRight = "831 269";
	// The steering wheel's top, right, lower right and left edges.
	public const string WheelTop = "179.2 440", WheelRight = "300 550.8", WheelLowerRight = "180 680", WheelLeft = "60 550.8";

	public static string Tap(string point)
	{
		return "mouse down " + point + "\nmouse up " + point;
	}

	public static string Run(params string[] commands)
	{
		return RunWith(Path.GetTempFileName(), commands);
	}

	public static string RunWith(string prefs, params string[] commands)
	{
		ProcessStartInfo start = new ProcessStartInfo("dotnet")
		{
			RedirectStandardInput = true,
			RedirectStandardOutput = true,
			RedirectStandardError = true,
			StandardOutputEncoding = Encoding.UTF8
		};
		start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "player.dll"));
		start.ArgumentList.Add("--prefs");
		start.ArgumentList.Add(prefs);
		using (Process player = Process.Start(start))
		{
			player.ErrorDataReceived += (sender, e) => { };
			player.BeginErrorReadLine();
			player.StandardInput.Write(string.Join("\n", commands) + "\n");
			player.StandardInput.Close();
			string output = player.StandardOutput.ReadToEnd();
			player.WaitForExit();
			Assert.DoesNotContain("error:", output);
			return output;
		}
	}

	// The values that "show" or "prefs" printed for the key, in order.
	public static string[] Values(string output, string key)
	{
		string[] found = Regex.Matches(output, "^" + Regex.Escape(key) + " = (.*)$", RegexOptions.Multiline).Select(m => m.Groups[1].Value).ToArray();
		Assert.NotEmpty(found);
		return found;
	}

	public static string Value(string output, string key)
	{
		return Values(output, key).Last();
	}
}
