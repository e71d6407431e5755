/*
 * Static events whose raisers invoke the current subscribers and do nothing when there are none.
 */
using System;

public static class EventManager {
	public static event Action CheckpointCrossing;
	public static event Action DeadEnd;

	public static void OnCheckpointCrossing() {
		CheckpointCrossing?.Invoke();
	}

	public static void OnDeadEnd() {
		DeadEnd?.Invoke();
	}
}
