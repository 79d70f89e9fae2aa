/*
 * Checks the level-select screen: locking, progress unlocking, star icons per level, and progress
 * kept across runs that share one PlayerPrefs file. The level buttons are 98 wide from 198, 298,
 * 398 at y 98, so the taps at 247 and 347 hit the centres of levels 1 and 2.
 */
using System.IO;
using Xunit;

public class LevelSelectTests
{
	[Fact]
	public void NextLevelLoadsOnlyOnceTheLevelBeforeIsDone()
	{
		// Level 2 is still locked on the first tap, so the scene stays on level select. After
		// level 1 is parked it loads.
		string output = Play.Run(Play.LevelSelect, Play.Tap("347 147"), "show", "gui", Play.Tap("247 147"),
			"hit car parkspot", Play.Tap(Play.PanelLeft), Play.Tap("347 147"));
		Assert.Contains("scene levelseçme", output);
		Assert.Contains("Button 298,98,98,98 lockedlevel 0", output);
		Assert.Contains("text: Loading...\nscene: level1\n", output);
		Assert.EndsWith("text: Loading...\nscene: level2\ntext: 60\n", output);
	}

	[Fact]
	public void FreeDriveAlwaysLoadsAndHomeGoesToTheMainMenu()
	{
		Assert.Contains("text: Loading...\nscene: free\n", Play.Run(Play.Free));
		Assert.Contains("scene MainMenu", Play.Run(Play.LevelSelect, Play.Tap("147 147"), "show"));
	}

	[Theory]
	[InlineData("59", "gui1d")]
	[InlineData("40", "gui1c")]
	[InlineData("20", "gui1b")]
	[InlineData("5", "gui1a")]
	public void EachLevelShowsItsSavedStars(string timeLeft, string texture)
	{
		// The time left when parking sets the icon, from gui1d at 59 down to gui1a at 5.
		string output = Play.Run(Play.Level1, "set controls zamanlama.timer " + timeLeft, "frame", "hit car parkspot", Play.Tap(Play.PanelLeft), "gui");
		Assert.Contains("Button 198,98,98,98 " + texture + " 0", output);
	}

	[Fact]
	public void ProgressIsRestoredOnANewRun()
	{
		string prefs = Path.GetTempFileName();
		// Both runs share one prefs file, so parking level 1 in the first run unlocks level 2 in
		// the second while level 3 stays locked.
		Play.RunWith(prefs, Play.Level1, "hit car parkspot");
		string output = Play.RunWith(prefs, Play.LevelSelect, "gui", Play.Tap("347 147"));
		Assert.Contains("Button 298,98,98,98 gui2a 0", output);
		Assert.Contains("Button 398,98,98,98 lockedlevel 0", output);
		Assert.Contains("scene: level2", output);
	}
}
