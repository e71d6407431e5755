/*
 * xUnit facts that add scripts to stub GameObjects, send them the messages Unity or NGUI would,
 * and check the events, flags and anchors that result. xUnit builds a new GameTests for each fact,
 * so ui is a fresh UIManager whose Awake has just made it UIManager.Instance. Facts of one class
 * run one at a time, while separate classes may run in parallel.
 */
using UnityEngine;
using Xunit;
using static Example;
using static GameplayData;

// The scripts share static state: keep every test in this one class.
public class GameTests {
	private readonly UIManager ui = new GameObject().AddComponent<UIManager>();

	[Fact]
	public void CheckpointFiresOncePerEnableForPlayer() {
		int crossings = 0;
		EventManager.CheckpointCrossing += () => crossings++;
		GameObject checkpoint = new GameObject().AddComponent<CheckpointTrigger>().gameObject;
		Collider player = new GameObject { layer = LayerMask.NameToLayer("Player") }.AddComponent<Collider>();
		// A collider from a plain GameObject must be ignored.
		checkpoint.SendMessage("OnTriggerEnter", new GameObject().AddComponent<Collider>());
		Assert.Equal(0, crossings);
		checkpoint.SendMessage("OnTriggerEnter", player);
		// A second entry with no re-enable must not count again.
		checkpoint.SendMessage("OnTriggerEnter", player);
		Assert.Equal(1, crossings);
		// Toggling sends OnEnable, which this fact expects to re-arm the trigger.
		checkpoint.SetActive(false);
		checkpoint.SetActive(true);
		checkpoint.SendMessage("OnTriggerEnter", player);
		Assert.Equal(2, crossings);
	}

	[Fact]
	public void RaceState() {
		// Checks GameplayData's starting values, so no earlier fact may change GameplayState.
		Assert.True(Offgame && !Playing && TutorialStep == Tutorial.TutorialStep.None);
		GameplayState = Gameplay.State.Pause;
		Assert.True(Pause && Playing && !Dead);
		GameplayState = Gameplay.State.Dead;
		Assert.True(Dead && Playing && !Offgame);
	}

	[Fact]
	public void LoadingBarKeepsAwakeWidthFromCurrentLeft() {
		GameObject bar = new GameObject();
		UIPanel panel = bar.AddComponent<UIPanel>();
		panel.rightAnchor.absolute = 300;
		bar.AddComponent<UILoadingBarPanel>();
		panel.leftAnchor.absolute = 20;
		ui.Loading = 0.5f;
		bar.SendMessage("Update");
		// The width of 300 is taken at Awake, then 20 + 300 × 0.5 = 170.
		Assert.Equal(170, panel.rightAnchor.absolute);
	}

	[Fact]
	public void LoserRaisesDeadEnd() {
		int deadEnds = 0;
		EventManager.DeadEnd += () => deadEnds++;
		Click<UILoser>();
		Assert.Equal(1, deadEnds);
	}

	[Fact]
	public void NoAdsBuysNoAdsProduct() {
		new GameObject().AddComponent<AppEventHandlerData>().noAdsProduct.productId = "no_ads";
		Click<UINoAds>();
		Assert.True(Database.Buying);
		// Exact list equality holds only while no other fact buys.
		Assert.Equal(new[] { "no_ads" }, LabCave.Bridge.requestedProducts);
	}

	[Fact]
	public void OptionsOpensPanel() {
		ui.panelOptions = new GameObject();
		ui.panelOptions.SetActive(false);
		Click<UIOpenOptions>();
		Assert.True(ui.panelOptions.activeSelf);
	}

	[Fact]
	public void RateUsPromptsOnlyWithNetwork() {
		// Forcing availability keeps the result independent of the machine's real network state.
		UniRate.Instance.NetworkAvailable = false;
		Click<UIRateUs>();
		UniRate.Instance.NetworkAvailable = true;
		Click<UIRateUs>();
		Assert.Equal(1, UniRate.Instance.PromptsShown);
	}
}
