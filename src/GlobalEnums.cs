/*
 * Wave kinds for the player and walls, plus an open or closed state.
 */
namespace GlobalEnums {
	public enum WaveTypes { Sin, Square, Triangle }

	public enum ActivityState { Open, Closed }
}
