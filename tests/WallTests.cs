/*
 * Checks through Program's objects that every wall is open exactly when the player's wave equals
 * its own. It also checks that a wall paused while open stays open through a frame with another
 * wave and closes on the first frame after UnPause. Each test calls SetUp first, so it starts with
 * new walls and player.
 */
using System;
using UnityEngine;
using GlobalEnums;
using Xunit;

// One class, so that its tests, sharing Program's objects, run in turn.
public class WallTests {
	static void AssertOpen(BasicWall wall, bool open) {
		Assert.Equal(open, !wall.GetComponent<Collider2D>().enabled);
		Assert.Same(open ? wall.wallSpriteOpen : wall.wallSpriteClosen, wall.GetComponent<SpriteRenderer>().sprite);
	}

	[Fact]
	public void WallsOpenOnlyForThePlayersWave() {
		Program.SetUp();
		foreach(WaveTypes wave in Enum.GetValues<WaveTypes>()) {
			Program.player.currentWaveType = wave;
			Program.RunFrame();
			foreach(BasicWall wall in Program.walls) {
				AssertOpen(wall, wall.waveType == wave);
			}
		}
	}

	[Fact]
	public void PausedWallsHoldTheirState() {
		Program.SetUp();
		foreach(BasicWall wall in Program.walls) {
			Program.player.currentWaveType = wall.waveType;
			Program.RunFrame();
			wall.Pause();
			// Picks a wave unlike the wall's: Square for a Sin wall, Sin for any other.
			Program.player.currentWaveType = wall.waveType == WaveTypes.Sin ? WaveTypes.Square : WaveTypes.Sin;
			Program.RunFrame();
			AssertOpen(wall, true);
			wall.UnPause();
			Program.RunFrame();
			AssertOpen(wall, false);
		}
	}
}
