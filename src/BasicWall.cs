/*
 * Makes a wall passable only while the player's wave type matches its own. When not paused, Update
 * compares the two, marks the wall Open or Closed, and switches its collider and sprite to match.
 */
using UnityEngine;
using GlobalEnums;

public class BasicWall : MonoBehaviour {
	public Sprite wallSpriteOpen;
	public Sprite wallSpriteClosen;

	public WaveTypes waveType;
	protected ActivityState currentActivityState;

	protected bool isAsleep = false;
	private bool isPaused = false;

	// Use this for initialization
	void Start() {
	}
	
	// Update is called once per frame
	void Update() {
		if(!isPaused) {
			ChangeActivityState();
		}
	}

	public void UnPause() {
		isPaused=false;
	}

	public void Pause() {
		isPaused=true;
	}

	protected void ChangeActivityState() {
		// The pause check repeats here because the derived wall scripts call this method from
		// their own Update without checking the flag.
		if(isPaused) {
			return;
		}
		WaveTypes currWave = GameObject.FindGameObjectWithTag("Player").GetComponent<PlayerScript>().GetCurrentWaveType();
		if(currWave == waveType) {
			currentActivityState = ActivityState.Open;
		}
		else if(currWave != waveType) {
			currentActivityState = ActivityState.Closed;
		}
		
		if(currentActivityState == ActivityState.Open) {
			// An open wall has its collider disabled so things pass through, and re-enables it
			// once closed.
			gameObject.GetComponent<Collider2D>().enabled = false;
			gameObject.GetComponent<SpriteRenderer>().sprite = wallSpriteOpen;
		}
		else {
			gameObject.GetComponent<Collider2D>().enabled = true;
			gameObject.GetComponent<SpriteRenderer>().sprite = wallSpriteClosen;
		}
	}

	protected void OnCollisionEnter2D(Collision2D col) {
	}
}
