/*
 * Runs scripted touch, mouse and key input through the player and checks the steering, pedal,
 * speed, wheel mesh, horn and camera values it prints. Each test starts from a scene preset, runs
 * everything in one fresh player process through Play.Run, and reads the printed key = value lines
 * with Play.Values (all of them, in order) or Play.Value (the last one). The indexes in the
 * assertions therefore follow the order of the show commands.
 */
using Xunit;

public class DrivingTests
{
	[Fact]
	public void TouchWheelTurnsTheFrontWheelsAndSnapsBackToZeroWhenReleased()
	{
		string output = Play.Run(Play.Level1, "touch 0 began " + Play.WheelTop, "touch 0 moved " + Play.WheelRight, "frame",
			"show controls", "show wheelFL", "show steeringwheel", "gui", "touch 0 ended " + Play.WheelRight, "frame 6", "show controls", "frame", "show controls");
		// The three angles are read after the drag, after release plus "frame 6", and after one
		// more frame, so the wheel has not yet returned to zero at the second reading and has by
		// the third.
		string[] angles = Play.Values(output, "direksiyon.direksiyonEgim");
		Assert.Equal("-90", angles[0]);
		Assert.Equal("-10", angles[1]);
		Assert.Equal("0", angles[2]);
		// A quarter turn of the wheel (-90) should steer the front wheels to 13.5, tilt the wheel
		// object to 70 with -90 about z, and draw the wheel texture turned 90.
		Assert.Equal("13.5", Play.Value(output, "WheelCollider.steerAngle"));
		Assert.Contains("rotation 70,0,-90", output);
		Assert.Contains("DrawTexture 51.2,432,256,237.6 direksiyonTexture 90", output);
	}

	[Fact]
	public void MouseWheelSteersTheCarUpToFiveHundredDegrees()
	{
		// The first five drags go top, right, lower right, left, top, right, which is 450 degrees
		// clockwise and gives about -449. The last drag to lower right would reach -540 but is
		// held at -500.
		string output = Play.Run(Play.Free, "mouse down " + Play.WheelTop, "mouse move " + Play.WheelRight, "frame", "show wheelFR", "gui",
			"mouse move " + Play.WheelLowerRight, "mouse move " + Play.WheelLeft, "mouse move " + Play.WheelTop, "mouse move " + Play.WheelRight,
			"show steeringwheel", "mouse move " + Play.WheelLowerRight, "show controls");
		Assert.Equal("13.5", Play.Value(output, "WheelCollider.steerAngle"));
		Assert.Contains("DrawTexture 51.2,432,256,237.6 direksiyonTexture 90", output);
		Assert.Matches(@"rotation 70,0,-449\.", output);
		Assert.Equal("-500", Play.Value(output, "direksiyon2.direksiyonEgim"));
	}

	[Fact]
	public void TouchWheelClampsAtFourHundred()
	{
		// The same 450-degree drag as the mouse test, but the touch wheel stops at -400 rather
		// than -500.
		string output = Play.Run(Play.Level1, "touch 0 began " + Play.WheelTop, "touch 0 moved " + Play.WheelRight, "touch 0 moved " + Play.WheelLowerRight,
			"touch 0 moved " + Play.WheelLeft, "touch 0 moved " + Play.WheelTop, "touch 0 moved " + Play.WheelRight, "show controls");
		Assert.Equal("-400", Play.Value(output, "direksiyon.direksiyonEgim"));
	}

	[Fact]
	public void GasBrakeAndGearButtonsDriveTheWheels()
	{
		// The point 1185 530 works as the gas pedal, the tap at 640 625 flips the drive direction,
		// and 1015 605 is the brake. Dragging off the gas or cancelling the brake must clear them
		// the same way a release does.
		string output = Play.Run(Play.Level1, "touch 0 began 1185 530", "frame", "show wheelRL", "touch 0 ended 1185 530", "frame", "show wheelRR",
			"touch 1 began 640 625", "touch 1 ended 640 625", "touch 0 began 1185 530", "frame", "show wheelRR",
			"touch 2 began 1015 605", "show wheelFL", "touch 2 ended 1015 605", "show wheelFR",
			"touch 0 began 1185 530", "touch 0 moved 640 300", "touch 0 ended 640 300", "frame", "show wheelRR", "touch 2 began 1015 605", "touch 2 canceled 1015 605", "show wheelFR");
		// The seven shows run RL, RR, RR, FL, FR, RR, FR. Index 3 is the front-left brake while it
		// is held, 4 is the front-right after release, and 5 and 6 are the last two shows, taken
		// after the drag-off and the cancel.
		Assert.Equal(new[] { "60", "0", "-60" }, Play.Values(output, "WheelCollider.motorTorque")[0..3]);
		Assert.Equal(new[] { "150", "0" }, Play.Values(output, "WheelCollider.brakeTorque")[3..5]);
		Assert.Equal(new[] { "0", "0" }, Play.Values(output, "WheelCollider.motorTorque")[5..7]);
		Assert.Equal("0", Play.Value(output, "WheelCollider.brakeTorque"));
	}

	[Fact]
	public void PedalsSetTheThrottleTheCarReads()
	{
		string output = Play.Run(Play.Free, "touch 0 began 1185 530", "frame", "show wheelRL", "touch 0 ended 1185 530", "frame", "show wheelRL",
			"touch 1 began 1015 605", "frame", "show wheelRR", "touch 1 canceled 1015 605", "frame", "show wheelRR",
			"touch 0 began 1185 530", "touch 0 moved 640 300", "touch 0 ended 640 300", "frame", "show wheelRR");
		// In free drive the gas gives 100 rather than the 60 of level 1, and the point used as the
		// brake there gives -100 instead.
		Assert.Equal(new[] { "100", "0", "-100", "0", "0" }, Play.Values(output, "WheelCollider.motorTorque"));
	}

	[Fact]
	public void CarReadsItsSpeedBrakesWhenIdleAndEscapesToTheLevelSelect()
	{
		// A rear-left rpm of 500 should read as speed 72 and engine pitch 0.78. With no input the
		// car holds a brake of 40, and holding Vertical releases it to 0.
		string output = Play.Run(Play.Level1, "set wheelRL WheelCollider.rpm 500", "frame", "show car", "show wheelRL", "hold Vertical", "show wheelRL", "show", "key escape");
		Assert.Equal("72", Play.Value(output, "CarControleScript.currentSpeed"));
		Assert.Equal("0.78", Play.Value(output, "AudioSource.pitch"));
		Assert.Equal(new[] { "40", "0" }, Play.Values(output, "WheelCollider.brakeTorque"));
		Assert.Equal("-1", Play.Value(output, "Screen.sleepTimeout"));
		Assert.Contains("scene: levelseçme", output);
	}

	[Theory]
	[InlineData("1042")]
	[InlineData("-348")]
	public void DriveTorqueIsCutAtTopSpeedAndAtTheReverseLimit(string rpm)
	{
		string output = Play.Run(Play.Level1, "touch 0 began 1185 530", "set wheelRL WheelCollider.rpm " + rpm, "frame", "show wheelRR");
		Assert.Equal("0", Play.Value(output, "WheelCollider.motorTorque"));
	}

	[Fact]
	public void WheelMeshesSpinSteerAndFollowTheGround()
	{
		string output = Play.Run(Play.Level1, "touch 0 began " + Play.WheelTop, "touch 0 moved " + Play.WheelRight,
			"set wheelFL WheelCollider.rpm 100", "frame", "show meshFL", "set wheelFL Transform.position -0.8,2,1.3", "frame", "show meshFL");
		// After one frame at rpm 100 the mesh has spun 10 degrees and turned by the 13.5 steer
		// angle. Raising the collider to y 2 moves the mesh to 1.8 on the next frame.
		Assert.Matches(@"position -0\.8,0\.4,1\.3\nrotation 10,13\.5,0", output);
		Assert.Contains("position -0.8,1.8,1.3", output);
	}

	[Fact]
	public void HornPlaysWhileHeld()
	{
		string output = Play.Run(Play.Level1, "touch 0 began 1252 382", "wait 1", "show controls", "touch 0 ended 1252 382", "show controls");
		Assert.Equal(new[] { "true", "false" }, Play.Values(output, "AudioSource.isPlaying"));
		// The horn clip plays as long as the touch lasts, so after 1 second of holding its time
		// reads 1.
		Assert.Equal("1", Play.Values(output, "AudioSource.time")[0]);
		Assert.Equal("kornaSes", Play.Value(output, "AudioSource.clip"));
	}

	[Fact]
	public void MirrorButtonSwapsTheCameras()
	{
		string output = Play.Run(Play.Level1, "show cam1", "show cam2", "show cam3", Play.Tap("64 40"), "show cam1", "show cam4");
		// The first three cameras start enabled, disabled, disabled, with far planes 450, 450 and
		// 1000. Tapping 64 40 disables cam1 and enables cam4.
		Assert.Equal(new[] { "true", "false", "false", "false", "true" }, Play.Values(output, "Camera.enabled"));
		Assert.Equal(new[] { "450", "450", "1000" }, Play.Values(output, "Camera.farClipPlane")[0..3]);
	}
}
