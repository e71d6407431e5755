/*
 * Exposes the most recently awoken instance statically, so other code can read its no-ads product
 * id.
 */
using UnityEngine;

public class AppEventHandlerData : MonoBehaviour {
	public static AppEventHandlerData Instance;

	public Product noAdsProduct = new();

	private void Awake() {
		Instance = this;
	}

	[System.Serializable]
	public class Product {
		public string productId;
	}
}
