// The start: does the engine's part, with taps read from the console.
using UnityEngine;

/// <summary>
/// Runs a console snail race: it builds the scene, sends Start to every component, then reads
/// lines, where "1" or "2" calls Move on a snail and an x position of 5 or more sends the finish a
/// collision.
/// </summary>
class Race {
	static void Main (string[] args) {
		new StartScreenManager().ChangeScene();
		var finish = new LevelManager();
		new AudioSource();
		var snail1 = new Snail1 { name = "Snail 1", speed = 1 };
		var snail2 = new Snail2 { name = "Snail 2", speed = 1 };
		// Each body takes its snail's name because GetComponent matches on both type and name.
		new Rigidbody2D { name = snail1.name };
		new Rigidbody2D { name = snail2.name };
		Component.scene.ForEach(c => c.SendMessage("Start"));
		if (args.Contains("mute")) finish.MuteSnailNoise();
		finish.SendMessage("OnGUI");
		for (string line; (line = Console.ReadLine()) != null;) {
			if (Application.loadedLevel > 1) {
				new GameOverManager().ChangeScene(int.Parse(line));
				return;
			}
			if (line == "1") snail1.Move();
			if (line == "2") snail2.Move();
			Component winner = snail1.getXPos() >= 5 ? snail1 : snail2.getXPos() >= 5 ? snail2 : null;
			if (winner != null) finish.SendMessage("OnCollisionEnter2D", new Collision2D(winner));
		}
	}
}
