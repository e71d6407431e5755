/*
 * Grows a panel's width with UIManager.Instance.Loading, scaled against the anchor width captured
 * in Awake.
 */
using UnityEngine;

public class UILoadingBarPanel : MonoBehaviour
{
    private UIPanel panel;
    private int leftAnchor;
    private int rightAnchor;
    private int diffAnchor;

    private void Awake()
    {
        panel = GetComponent<UIPanel>();
        leftAnchor = panel.leftAnchor.absolute;
        rightAnchor = panel.rightAnchor.absolute;
        diffAnchor = rightAnchor - leftAnchor;
    }

    private void Update()
    {
        // Example: a Loading of 0.5 with a width of 200 puts the right anchor 100 past the left.
        panel.rightAnchor.absolute = panel.leftAnchor.absolute + Mathf.RoundToInt(UIManager.Instance.Loading * diffAnchor);
    }
}
