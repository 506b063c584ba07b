// Unity's part: loads the scene that the editor would hold and plays it.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

public static class Game
{
	public static GameObject level, ship, seats, block, score;

	public static void Load ()
	{
		// Each GameObject constructor appends to the static scene list, so clearing it first means
		// a second Load, as the tests do after Play, starts without the previous level's objects
		// still being stepped.
		GameObject.scene.Clear ();
		// Created inactive, so Engine.Frame skips it and its components get no Start or Update; it
		// is reached only through the AudioSource that the Cannon on the ball holds.
		var sound = new GameObject { activeSelf = false };
		sound.AddComponent<HitSoundDestroy> ();
		var ball = new GameObject { activeSelf = false };
		var cannon = ball.AddComponent<Cannon> ();
		cannon.shot = ball.AddComponent<AudioSource> ();
		cannon.hit = sound.AddComponent<AudioSource> ();
		// The ship, seats, block and score objects all take level as parent or grandparent, so
		// while level stays inactive none of them is active in the hierarchy and none runs.
		level = new GameObject { activeSelf = false };
		ship = new GameObject { parent = level };
		ship.AddComponent<Rigidbody> ();
		ship.AddComponent<ShipMove> ();
		ship.AddComponent<ShipShot> ().cannon = ball;
		seats = new GameObject { parent = level, position = new Vector3 (0, 10) };
		seats.AddComponent<AudioSource> ();
		seats.AddComponent<SeatsMove> ().blackCurtain = level.AddComponent<Image> ();
		block = new GameObject { parent = seats };
		block.AddComponent<Rigidbody> ().isKinematic = true;
		block.AddComponent<Collider> ();
		score = new GameObject { parent = level, tag = "Score" };
		score.AddComponent<Text> ();
		score.AddComponent<Score> ().seats = seats;
		var manager = new GameObject ();
		var gameManager = manager.AddComponent<GameManager> ();
		gameManager.level1 = level;
		gameManager.startButton = manager.AddComponent<Text> ();
		manager.AddComponent<Banner> ();
	}

	public static void Play ()
	{
		Load ();
		// These inputs are set once and never reset, so every frame sees the axis at 1 and one
		// ended touch.
		CrossPlatformInputManager.axes["Horizontal"] = 1;
		Input.touches = new[] { new Touch { phase = TouchPhase.Ended } };
		// At most 3000 frames of 0.02 s, which is 60 s of game time; the loop ends sooner once
		// Application.Quit has set the flag.
		for (int frame = 0; frame < 3000 && !Application.quit; frame++)
		{
			Engine.Frame (.02f);
			// Unity's physics: a cannonball at the seats' height meets the block.
			foreach (var ball in GameObject.scene.Where (o => o.activeInHierarchy && o.GetComponent<Cannon> () != null && Math.Abs (o.position.y - seats.position.y) <= .25f).ToList ())
				ball.SendMessage ("OnTriggerEnter", block.GetComponent<Collider> ());
		}
	}

	static void Main ()
	{
		Play ();
		// Time.time is the sum of the frame steps, so quitting after 150 frames prints 3.0 s.
		Console.WriteLine ($"Score {score.GetComponent<Text> ().text}, quit at {Time.time:0.0} s");
	}
}
