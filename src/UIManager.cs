/*
 * Awake publishes this instance; OpenPanelOptions shows panelOptions, which must be assigned
 * first.
 */
using UnityEngine;

public class UIManager : MonoBehaviour {
	public static UIManager Instance;

	public float Loading;
	public GameObject panelOptions;

	private void Awake() {
		Instance = this;
	}

	public void OpenPanelOptions() {
		panelOptions.SetActive(true);
	}
}
