// The start: does the host's part, as Unity and NGUI would, and prints each job's result.
using System;
using UnityEngine;

public static class Example {
	public static void Main() {
		EventManager.CheckpointCrossing += () => Console.WriteLine("Checkpoint crossed");
		EventManager.DeadEnd += () => Console.WriteLine("Dead end");
		// AddComponent sends Awake, which makes this the UIManager.Instance the scripts see.
		UIManager ui = new GameObject().AddComponent<UIManager>();
		ui.panelOptions = new GameObject();
		ui.panelOptions.SetActive(false);
		new GameObject().AddComponent<AppEventHandlerData>().noAdsProduct.productId = "no_ads";

		// The collider's layer is the Player index read from ProjectSettings/TagManager.asset
		// beside the binary, and reading fails if that file is absent.
		new GameObject().AddComponent<CheckpointTrigger>().gameObject.SendMessage("OnTriggerEnter", new GameObject { layer = LayerMask.NameToLayer("Player") }.AddComponent<Collider>());

		GameplayData.GameplayState = Gameplay.State.Pause;
		Console.WriteLine($"Paused {GameplayData.Pause}, playing {GameplayData.Playing}, tutorial step {GameplayData.TutorialStep}");

		GameObject bar = new GameObject();
		UIPanel panel = bar.AddComponent<UIPanel>();
		// The anchors are set before the bar script is added because
		// LoadingBarKeepsAwakeWidthFromCurrentLeft expects the width to be taken at Awake; by that
		// rule this prints 10 + 300 × 0.5 = 160.
		panel.leftAnchor.absolute = 10;
		panel.rightAnchor.absolute = 310;
		bar.AddComponent<UILoadingBarPanel>();
		ui.Loading = 0.5f;
		// Nothing runs frames here, so Update is sent once by hand.
		bar.SendMessage("Update");
		Console.WriteLine("Loading bar right anchor: " + panel.rightAnchor.absolute);

		Click<UILoser>();
		Click<UINoAds>();
		Click<UIOpenOptions>();
		Click<UIRateUs>();
		// The prompt count depends on the machine's network, since NetworkAvailable is left null.
		Console.WriteLine($"Buying {Database.Buying}, store asked for {LabCave.Bridge.requestedProducts[0]}, options open {ui.panelOptions.activeSelf}, rating prompts {UniRate.Instance.PromptsShown}");
	}

	// NGUI sends OnClick to the clicked button.
	public static void Click<T>() where T : Component => new GameObject().AddComponent<T>().gameObject.SendMessage("OnClick");
}
