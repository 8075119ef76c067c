using UnityEngine;
using GlobalEnums;

public class SquareWallScript : BasicWall{

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// Unity calls this Update rather than the base one; pausing still holds because
		// ChangeActivityState checks it.
		WaveTypes currWave = GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerScript>().GetCurrentWaveType();
		if(currWave == waveType) {
			currentActivityState = ActivityState.Open;
		}
		else if(currWave != waveType) {
			currentActivityState = ActivityState.Closed;
		}
		ChangeActivityState();
	}
}
