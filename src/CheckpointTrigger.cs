/*
 * Raises the checkpoint-crossing event at most once per enable, when a Player-layer collider
 * enters this trigger.
 */
using UnityEngine;

public class CheckpointTrigger : MonoBehaviour {
	private int playerLayer;

	private bool used;

	private void Awake() {
		playerLayer = LayerMask.NameToLayer("Player");
	}

	private void OnEnable(){
		used = false;
	}

	private void OnTriggerEnter(Collider col){
		if (!used && col.gameObject.layer == playerLayer) {
			used = true;
			EventManager.OnCheckpointCrossing();
		}
	}
}
