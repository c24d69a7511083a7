// The start: does the engine's part for one level, then feeds it the events typed on standard input.
using System;
using System.Globalization;
using UnityEngine;

public static class Program {
	static void Layout() {
		var player = new GameObject("Player");
		player.tag = "Player";
		foreach (var t in new[] { typeof(Rigidbody2D), typeof(SpriteRenderer), typeof(Animator), typeof(change), typeof(Movement), typeof(JumpOnTramp), typeof(Gravity), typeof(LandTrick), typeof(Delay) })
			player.AddComponent(t);
		var c = player.GetComponent<change>();
		c.Normal = new Sprite { name = "Normal" };
		c.Flip = new Sprite { name = "Flip" };
		c.Walk = new Sprite { name = "Walk" };
		player.GetComponent<SpriteRenderer>().sprite = c.Normal;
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
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Application.LoadLevel("Mainmenu");
		Layout();
		string line;
		while ((line = Console.ReadLine()) != null) {
			var w = line.Split(' ');
			if (w[0] == "touch") Input.touches = new[] { new Touch { position = new Vector2(float.Parse(w[1]), 0) } };
			if (w[0] == "release") Input.touches = new Touch[0];
			if (w[0] == "frame")
				for (int i = int.Parse(w[1]); i > 0; i--) {
					Engine.Frame(1.0 / 60);
					LayoutIfLoaded();
				}
			var a = GameObject.Find(w.Length > 1 ? w[1] : "");
			var b = GameObject.Find(w.Length > 2 ? w[2] : "");
			if (w[0] == "click" && a != null) a.SendMessage("OnMouseDown");
			if (w[0] == "hit" && a != null && b != null) {
				a.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = b });
				b.SendMessage("OnCollisionEnter2D", new Collision2D { gameObject = a });
			}
			LayoutIfLoaded();
			var p = GameObject.Find("Player");
			var turn = p.transform.rotation.eulerAngles;
			var v = p.GetComponent<Rigidbody2D>().velocity;
			Console.WriteLine("{0} pos {1:0.###} {2:0.###} {3:0.###} turn {4:0.###} {5:0.###} vel {6:0.###} {7:0.###} sprite {8} animator {9} camera {10:0.###} timeScale {11}",
				Application.loadedLevelName, p.transform.position.x, p.transform.position.y, p.transform.position.z, turn.x, turn.z, v.x, v.y,
				p.GetComponent<SpriteRenderer>().sprite.name, p.GetComponent<Animator>().enabled, GameObject.Find("Camera").transform.position.x, Time.timeScale);
		}
	}
}
