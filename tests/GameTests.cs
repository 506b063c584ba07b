// The game through the scene that example/Game.cs loads.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class GameTests
{
	[Fact]
	public void PlaysFromTouchToQuit ()
	{
		// The stub banner's LoadAd writes a line to the console, so capturing the output lets the
		// test count banner loads.
		var output = new StringWriter ();
		Console.SetOut (output);
		Game.Play ();
		// Split gives one more piece than there are matches, so two "banner" lines give three
		// pieces.
		Assert.Equal (2, output.ToString ().Split ("banner").Length - 1);
		Assert.True (Game.ship.GetComponent<Rigidbody> ().velocity.x > 0);
		Assert.Equal ("1", Game.score.GetComponent<Text> ().text);
		Assert.False (Game.block.GetComponent<Rigidbody> ().isKinematic);
		Assert.DoesNotContain (GameObject.scene, o => o.activeInHierarchy && o.GetComponent<HitSoundDestroy> () != null);
		Assert.Equal (0, Game.seats.position.y);
		Assert.True (Application.quit);
	}

	[Fact]
	public void The422ndPointDropsTheSeats ()
	{
		Game.Load ();
		// AddScore is called 422 times directly, and no frame runs between the calls.
		for (int point = 0; point < 422; point++)
			Game.score.GetComponent<Score> ().AddScore ();
		Assert.Equal (0, Game.seats.position.y);
	}
}
