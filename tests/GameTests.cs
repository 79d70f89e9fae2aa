/*
 * Checks the level flow of the player: the countdown, the time-up, parked and crash panels, star
 * grading and saving, and the pause menu. Every test runs one fresh player from level 1 and
 * asserts on the printed values, on the GUI draw lines and on the order of the "scene:" lines,
 * which shows where each panel button leads.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

public class GameTests
{
	/// <summary>
	/// Sets the countdown to 0.5 and waits a full second so that it runs out.
	/// </summary>
	const string TimeUp = "set controls zamanlama.timer 0.5\nwait 1";

	[Fact]
	public void CountdownShowsTheSecondsLeftAndEndsWithTheTimeUpPanel()
	{
		string output = Play.Run(Play.Level1, "wait 1", "show timer", TimeUp, "show", "gui", Play.Tap(Play.PanelMiddle), "show",
			TimeUp, Play.Tap(Play.PanelRight), Play.Tap("247 147"), TimeUp, Play.Tap(Play.PanelLeft));
		// The countdown starts at 60, so one second in it shows 59.
		Assert.Equal("59", Play.Values(output, "GUIText.text")[0]);
		Assert.Equal(new[] { "0", "1" }, Play.Values(output, "Time.timeScale"));
		Assert.Contains("Label 426,1,640,180 guicon 0", output);
		// In order: the middle button restarts level 1, the right one goes to level select, 247
		// 147 opens level 1 again, and the left one goes to the main menu.
		Assert.Matches("scene: level1(.|\n)*scene: level1(.|\n)*scene: levelseçme(.|\n)*scene: level1(.|\n)*scene: MainMenu", output);
	}

	[Fact]
	public void ParkingSavesTheStarsOpensTheNextLevelAndShowsThePanel()
	{
		string output = Play.Run(Play.Level1, "hit car parkspot", "gui", "prefs", Play.Tap(Play.PanelRight));
		// The buttons are drawn from their top-left corners, so their centres are 509.04 + 60.48 ≈
		// 569, 700 and 831 at 210 + 59.4 ≈ 269, which are the PanelLeft, PanelMiddle and
		// PanelRight taps.
		Assert.Contains("Label 320,1,640,180 TryAgainTexture 0\nBox 640,360,150,50 ThreeStarTexture 0\nButton 509.04,210,120.96,118.8 guimainmenu 0\n"
			+ "Button 640,210,120.96,118.8 guirestart 0\nButton 770.96,210,120.96,118.8 guinext 0\nScore = 1\nlevel1yildiz = 3\n", output);
		Assert.Contains("scene: level2", output);
	}

	[Theory]
	[InlineData("48.01", "ThreeStarTexture", "3")]
	[InlineData("48", "TwoStarTexture", "2")]
	[InlineData("30", "OneStarTexture", "1")]
	[InlineData("12", "sifirYildiz", null)]
	[InlineData("-0.5", "sifirYildiz", null)]
	public void StarsAreGradedByTheShareOfTheTimeUsed(string timeLeft, string texture, string saved)
	{
		// The bound is strict: 48.01 left earns three stars and 48 earns two. A zero-star park
		// still sets Score but saves no star count.
		string output = Play.Run(Play.Level1, "set controls zamanlama.timerUp " + timeLeft, "hit car parkspot", "gui", "prefs");
		Assert.Contains("Box 640,360,150,50 " + texture + " 0", output);
		Assert.Equal("1", Play.Value(output, "Score"));
		if (saved == null)
			Assert.DoesNotContain("level1yildiz", output);
		else
			Assert.Equal(saved, Play.Value(output, "level1yildiz"));
	}

	[Fact]
	public void AWorseParkNeverLowersTheSavedStars()
	{
		// The second park earns one star, yet the saved count stays at the first park's 3.
		string output = Play.Run(Play.Level1, "hit car parkspot", Play.Tap(Play.PanelMiddle), "set controls zamanlama.timerUp 20", "hit car parkspot", "gui", "prefs");
		Assert.Contains("OneStarTexture", output);
		Assert.Equal("3", Play.Value(output, "level1yildiz"));
	}

	[Fact]
	public void HittingAnItemEndsTheGameUntilAPanelButtonClearsIt()
	{
		// The crash sets gameover and stops time. The tap on the middle button clears gameover and
		// restores time scale 1.
		string output = Play.Run(Play.Level1, "hit car cone", "show car", "show", "gui", Play.Tap(Play.PanelMiddle), "show car", "show",
			"hit car cone", Play.Tap(Play.PanelRight), Play.Tap("247 147"), "hit car cone", Play.Tap(Play.PanelLeft));
		Assert.Equal(new[] { "true", "false" }, Play.Values(output, "carpma.gameover"));
		Assert.Equal(new[] { "0", "1" }, Play.Values(output, "Time.timeScale"));
		Assert.Contains("Label 426,1,640,180 guiTry 0", output);
		Assert.Matches("scene: level1(.|\n)*scene: level1(.|\n)*scene: levelseçme(.|\n)*scene: level1(.|\n)*scene: MainMenu", output);
	}

	[Fact]
	public void PauseMenuStopsTimeAndOffersSoundResumeRestartAndMainMenu()
	{
		string output = Play.Run(Play.Level1, "key n", "show", "gui", Play.Tap("700 400"), "show", Play.Tap("700 400"), "show",
			Play.Tap("828 400"), "frame", "show", "click pause", "show", Play.Tap("572 400"), "show", "key n", Play.Tap("444 400"));
		// The six shows come after: pausing, sound off, sound on, resume plus a frame, the pause
		// click, and restart.
		Assert.Equal(new[] { "0", "0", "0", "1", "0", "1" }, Play.Values(output, "Time.timeScale"));
		Assert.Equal(new[] { "1", "0", "1", "1", "1", "1" }, Play.Values(output, "AudioListener.volume"));
		// The taps at 444, 572, 700 and 828 are these buttons' left edges plus half their width,
		// 60.48.
		Assert.Contains("Button 384,360,120.96,79.2 guimainmenu 0\nButton 512,360,120.96,79.2 guirestart 0\n"
			+ "Button 640,360,120.96,79.2 guiSound 0\nButton 768,360,120.96,79.2 guiexit 0", output);
		Assert.Matches("scene: level1(.|\n)*scene: level1(.|\n)*scene: MainMenu", output);
	}

	[Fact]
	public void PauseRestartReloadsTheLastLevels()
	{
		// Parks 29 times with the next button from level 1 to reach level 30, then restarts from
		// pause. Level 30 must then load twice.
		string[] commands = Enumerable.Range(1, 29).Select(n => "hit car parkspot\n" + Play.Tap(Play.PanelRight)).Prepend(Play.Level1)
			.Concat(new[] { "key n", Play.Tap("572 400") }).ToArray();
		Assert.Equal(2, Regex.Matches(Play.Run(commands), "scene: level30\n").Count);
	}
}
