/*
 * Runs Program.Main on typed events and matches its printed lines against regular expressions. One
 * test instead builds a lone camera and steps the engine directly. Run resets the statics that
 * Main leaves alone, so each case starts the same way.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class EventTests {
	// Runs the program on typed events, as a fresh start would, and returns what it printed.
	static string Run(string events) {
		// Main clears the objects and the level, but it leaves time scale, frame time and touches
		// as they were. Without these resets, a case that ends at time scale 0.001 would slow
		// every case after it.
		Time.timeScale = 1;
		Time.deltaTime = 1f / 60;
		Input.touches = new Touch[0];
		var output = new StringWriter();
		Console.SetOut(output);
		// Semicolons become line breaks, so one string can hold several events; Main reads until
		// this input runs out.
		Console.SetIn(new StringReader(events.Replace(';', '\n')));
		Program.Main();
		return output.ToString();
	}

	/// <summary>
	/// Each event prints one line. A pattern starting with "\n" checks a later line, and "$" checks
	/// the last one. "Nobody" names no object, so click and hit do nothing and two unchanged lines
	/// print. 119999 frames plus one make 120000 frames of 1/60 s, which is 2000 s at time scale 1.
	/// </summary>
	[Theory]
	[InlineData("click OpenScene1", "^Scene1 ")]
	[InlineData("click OpenScene2", "^Scene2 ")]
	[InlineData("click OpenScene1;click back2mainmenu", "\nMainmenu ")]
	[InlineData("click OpenGP", "^https://\\S+/store/apps/details\\?id=\\S+\n")]
	[InlineData("click PickPlayer1", "camera -23 ")]
	[InlineData("click PickPlayer2", "camera 27 ")]
	[InlineData("touch 100;frame 10", "pos -0.5 0 0 .* camera 1.5 ")]
	[InlineData("touch 700;frame 10", "pos 0.5 0 0 ")]
	[InlineData("hit Player LeftTramp;touch 100;frame 2", "pos 0 0 0 turn 0 16 vel 5 5 sprite Flip animator False")]
	[InlineData("hit Player RightTramp;touch 700;frame 2", "pos 0 0 0 turn 0 -16 vel -5 5 sprite Flip ")]
	[InlineData("hit Player RightTramp;touch 100;frame 3;hit Finish Player", "turn 0 0 vel 0 0 .* timeScale 0.001\n$")]
	[InlineData("hit Player LeftTramp;frame 1", "sprite Normal animator False ")]
	[InlineData("hit Player LeftTramp;hit Player Finish;touch 100;frame 2", "pos -0.1 0 0 .* sprite Walk animator True .*\n$")]
	[InlineData("hit Player Finish;touch 100;frame 1;release;frame 1", "sprite Walk animator False .*\n$")]
	[InlineData("hit Player Finish;frame 119999;frame 1", "\nMainmenu .*\nScene1 .*\n$")]
	[InlineData("hit Dead Player", "^Scene1 ")]
	[InlineData("hit Player Dead2", "^Scene2 ")]
	[InlineData("click onmousedown;click onmousedown", "\nMainmenu pos 0 0 0 turn 180 0 ")]
	[InlineData("click Nobody;hit Player Nobody", "^(Mainmenu pos 0 0 0 turn 0 0 vel 0 0 .*\n){2}$")]
	public void EventsGiveTheExpectedState(string events, string expected) {
		// Matches searches the output, so a pattern without "^" or "$" may hit any part of it.
		Assert.Matches(expected, Run(events));
	}

	[Fact]
	public void CameraWithNoPlayerLogsAndStaysStill() {
		// Loading a level drops objects left by earlier tests, and no Layout runs here, so there
		// is no Player at all.
		Application.LoadLevel("Scene1");
		var camera = new GameObject("Camera");
		camera.transform.position = new Vector3(2, 1, -10);
		camera.AddComponent<FollowPlayer>();
		var error = new StringWriter();
		Console.SetError(error);
		// The first frame runs Start and then Update on the camera script; the second frame runs
		// Update again.
		Engine.Frame(1.0 / 60);
		Engine.Frame(1.0 / 60);
		Assert.Equal("hm", error.ToString().Trim());
		Assert.Equal(2, camera.transform.position.x);
	}
}
