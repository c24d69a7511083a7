// Does the engine's part for one level, then feeds it the events typed on standard input.
using System;
using System.Globalization;
using UnityEngine;

public static class Program {
	/// <summary>
	/// Builds the objects the scripts look up by name or tag. The player gets its parts and three
	/// named sprites, the camera starts at x 2, and each tag and menu script gets an object named
	/// after it, so "click" and "hit" can find it by name.
	/// </summary>
	static void Layout() {
		var player = new GameObject("Player");
		player.tag = "Player";
		// Components keep this order, and SendMessage and each frame call scripts in list order.
		foreach (var t in new[] { typeof(Rigidbody2D), typeof(SpriteRenderer), typeof(Animator), typeof(change), typeof(Movement), typeof(JumpOnTramp), typeof(Gravity), typeof(LandTrick), typeof(Delay) })
			player.AddComponent(t);
		var sprites = player.GetComponent<change>();
		sprites.Normal = new Sprite { name = "Normal" };
		sprites.Flip = new Sprite { name = "Flip" };
		sprites.Walk = new Sprite { name = "Walk" };
		player.GetComponent<SpriteRenderer>().sprite = sprites.Normal;
		var camera = new GameObject("Camera");
		camera.tag = "MainCamera";
		camera.transform.position = new Vector3(2, 1, -10);
		camera.AddComponent<FollowPlayer>();
		foreach (var tag in new[] { "Finish", "LeftTramp", "RightTramp" })
			new GameObject(tag).tag = tag;
		foreach (var t in new[] { typeof(Dead), typeof(Dead2), typeof(OpenScene1), typeof(OpenScene2), typeof(back2mainmenu), typeof(OpenGP), typeof(PickPlayer1), typeof(PickPlayer2), typeof(onmousedown) })
			new GameObject(t.Name).AddComponent(t);
	}

	// A script that loaded a level ended the objects: lay the level out again.
	static void LayoutIfLoaded() {
		if (GameObject.Find("Player") == null) Layout();
	}

	public static void Main() {
		// The invariant culture makes float.Parse and the "0.###" format use a dot, whatever the
		// machine's culture.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		// LoadLevel empties the object list, so Layout must come after it or its objects would be
		// dropped.
		Application.LoadLevel("Mainmenu");
		Layout();
		string line;
		while ((line = Console.ReadLine()) != null) {
			var words = line.Split(' ');
			// A touch holds only its x, with y at 0. It replaces any earlier touch, so at most one
			// is held until "release" empties the list.
			if (words[0] == "touch") Input.touches = new[] { new Touch { position = new Vector2(float.Parse(words[1]), 0) } };
			if (words[0] == "release") Input.touches = new Touch[0];
			if (words[0] == "frame")
				for (int i = int.Parse(words[1]); i > 0; i--) {
					Engine.Frame(1.0 / 60);
					LayoutIfLoaded();
				}
			// These lookups run for every command, but only "click" and "hit" use them.
			var first = GameObject.Find(words.Length > 1 ? words[1] : "");
			var second = GameObject.Find(words.Length > 2 ? words[2] : "");
			if (words[0] == "click" && first != null) first.SendMessage("OnMouseDown");
			if (words[0] == "hit" && first != null && second != null) {
				// Each side gets the message with the other as the collision's object, so the
				// order of the two words does not decide which script reacts.
				first.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = second });
				second.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = first });
			}
			// A click or hit may have loaded a level, which leaves no Player for the line below.
			LayoutIfLoaded();
			var player = GameObject.Find("Player");
			var turn = player.transform.rotation.eulerAngles;
			var velocity = player.GetComponent<Rigidbody2D>().velocity;
			// One line prints per event, with floats to at most three decimals: 0.5 prints "0.5"
			// and -23 prints "-23".
			Console.WriteLine("{0} pos {1:0.###} {2:0.###} {3:0.###} turn {4:0.###} {5:0.###} vel {6:0.###} {7:0.###} sprite {8} animator {9} camera {10:0.###} timeScale {11}",
				Application.loadedLevelName, player.transform.position.x, player.transform.position.y, player.transform.position.z, turn.x, turn.z, velocity.x, velocity.y,
				player.GetComponent<SpriteRenderer>().sprite.name, player.GetComponent<Animator>().enabled, GameObject.Find("Camera").transform.position.x, Time.timeScale);
		}
	}
}
