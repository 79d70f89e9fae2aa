/*
 * Checks the splash and main-menu screens: the splash timing, the start, sound, link and exit
 * buttons, the time-scale reset when a scene starts, the analytics screen logging, and the ad
 * requests. Each test reads the player's printed open, quit, scene, analytics and ad lines and GUI
 * draw lines.
 */
using Xunit;

public class MenuTests
{
	[Fact]
	public void SplashDrawsTheLogoThenLoadsTheMainMenuAfterOneAndAHalfSeconds()
	{
		// At 1.4 seconds the splash scene is still open, and another 0.1 brings the main menu.
		string output = Play.Run("gui", "wait 1.4", "show", "wait 0.1");
		Assert.Contains("Label 320,270,640,180 introgui 0", output);
		Assert.Contains("scene intro", output);
		Assert.True(output.IndexOf("scene intro") < output.IndexOf("scene: MainMenu"));
	}

	[Fact]
	public void StartButtonLoadsTheLevelSelect()
	{
		Assert.Contains("scene: levelseçme", Play.Run(Play.LevelSelect));
	}

	[Fact]
	public void SoundButtonMutesThenUnmutes()
	{
		// The sound button is drawn at 427.52,288 and is 422.4 by 72, so 640 324 lands about at
		// its centre. One tap mutes and a second tap unmutes.
		string muted = Play.Run("wait 1.5", Play.Tap("640 324"), "frame", "show", "gui");
		Assert.Equal("0", Play.Value(muted, "AudioListener.volume"));
		Assert.Contains("Button 427.52,288,422.4,72 soundoff 0", muted);
		string unmuted = Play.Run("wait 1.5", Play.Tap("640 324"), Play.Tap("640 324"), "frame", "show", "gui");
		Assert.Equal("1", Play.Value(unmuted, "AudioListener.volume"));
		Assert.Contains("Button 427.52,288,422.4,72 soundon 0", unmuted);
	}

	[Fact]
	public void LinkButtonsOpenTheirPagesAndExitQuits()
	{
		// Six link taps should each open one page, in order, and 640 468 quits. After the quit,
		// "show" prints no scene.
		string output = Play.Run("wait 1.5", Play.Tap("640 396"), Play.Tap("50 680"), Play.Tap("130 680"), Play.Tap("1142 680"),
			Play.Tap("524 637"), Play.Tap("742 637"), Play.Tap("640 468"), "show");
		Assert.Contains("open: https://play.google.com/store/apps/details?id=com.example.carparkingelite\n"
			+ "open: https://www.facebook.com/ExampleStudio\nopen: https://twitter.com/ExampleStudio\n"
			+ "open: https://play.google.com/store/apps/developer?id=Example+Studio\n"
			+ "open: https://play.google.com/store/apps/details?id=com.example.carparking3d\n"
			+ "open: https://play.google.com/store/apps/details?id=com.example.pickupparking3d\nquit\n", output);
		Assert.DoesNotContain("scene MainMenu", output);
	}

	[Fact]
	public void SceneStartResetsTheTimeScale()
	{
		// Leaving from the paused level, where time scale is 0, must return the main menu at scale
		// 1.
		string output = Play.Run(Play.Level1, "key n", Play.Tap("444 400"), "show");
		Assert.Contains("scene: MainMenu", output);
		Assert.Equal("1", Play.Value(output, "Time.timeScale"));
	}

	[Fact]
	public void MenuScreensAreLoggedToAnalytics()
	{
		string output = Play.Run(Play.LevelSelect);
		Assert.Contains("analytics: screen MainMenu\n", output);
		Assert.Contains("analytics: screen levelseçme\n", output);
	}

	[Fact]
	public void AdsAreRequestedAfterTheTestDevicesAreAdded()
	{
		string output = Play.Run(Play.LevelSelect);
		// The banner request lists the test devices it was built with. The interstitial pattern
		// allows anything before its two listed devices.
		Assert.Contains("ad: banner YOUR_ADMOB_BANNER_AD_UNIT_ID Banner Top (test devices: YOUR_TEST_DEVICE_ID_1, YOUR_TEST_DEVICE_ID_2)", output);
		Assert.Matches(@"ad: interstitial ADMOB_INTERSTITIAL_UNIT_ID \(test devices: .*TEST_DEVICE_ID_1, TEST_DEVICE_ID_2\)", output);
	}
}
