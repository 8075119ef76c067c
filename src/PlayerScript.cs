/*
 * A component holding the player's current wave, which Program sets and GetCurrentWaveType
 * returns.
 */
using UnityEngine;
using GlobalEnums;

public class PlayerScript : MonoBehaviour {
	public WaveTypes currentWaveType;

	public WaveTypes GetCurrentWaveType() {
		return currentWaveType;
	}
}
