/*
 * Builds one player and four walls, then for each command-line wave name sets the player's wave,
 * runs one frame of wall updates and prints each wall's type, wave and whether it is open. SetUp
 * must run before Main's loop or RunFrame, since both use the static player and walls it fills.
 */
using System;
using System.Reflection;
using UnityEngine;
using GlobalEnums;

// Does the engine's part: sets the objects up and runs frames.
public static class Program {
	public static PlayerScript player;
	public static BasicWall[] walls;

	public static void Main(string[] args) {
		SetUp();
		foreach(string wave in args) {
			// Enum.Parse is case-sensitive, so an argument such as sin in lower case, or any name
			// outside WaveTypes, throws and ends the run.
			player.currentWaveType = Enum.Parse<WaveTypes>(wave);
			RunFrame();
			foreach(BasicWall wall in walls) {
				// A wall counts as open only when its collider is disabled and its renderer shows
				// that wall's own open sprite.
				bool open = !wall.GetComponent<Collider2D>().enabled && wall.GetComponent<SpriteRenderer>().sprite == wall.wallSpriteOpen;
				Console.WriteLine(wall.GetType().Name + " " + wall.waveType + " " + (open ? "open" : "closed"));
			}
		}
	}

	public static void SetUp() {
		GameObject playerObject = new GameObject();
		playerObject.tag = "Player";
		player = playerObject.AddComponent<PlayerScript>();
		// Two walls take Sin, so the output shows both the base class and SinWallScript for the
		// same wave.
		walls = new BasicWall[] { AddWall<BasicWall>(WaveTypes.Sin), AddWall<SinWallScript>(WaveTypes.Sin), AddWall<SquareWallScript>(WaveTypes.Square), AddWall<TriangleWallScript>(WaveTypes.Triangle) };
	}

	static BasicWall AddWall<T>(WaveTypes waveType) where T : BasicWall, new() {
		GameObject wallObject = new GameObject();
		wallObject.AddComponent<Collider2D>();
		wallObject.AddComponent<SpriteRenderer>();
		T wall = wallObject.AddComponent<T>();
		wall.waveType = waveType;
		// Each wall gets its own new sprites, so the sprite checks compare against that wall's
		// instances.
		wall.wallSpriteOpen = new Sprite();
		wall.wallSpriteClosen = new Sprite();
		return wall;
	}

	// Like Unity, calls the most derived class's private Update.
	public static void RunFrame() {
		foreach(BasicWall wall in walls) {
			wall.GetType().GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(wall, null);
		}
	}
}
