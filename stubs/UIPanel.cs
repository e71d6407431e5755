// Stand-in for NGUI's UIPanel: only its left and right anchors.
using UnityEngine;

public class UIPanel : MonoBehaviour {
	public AnchorPoint leftAnchor = new();
	public AnchorPoint rightAnchor = new();

	public class AnchorPoint {
		public int absolute;
	}
}
