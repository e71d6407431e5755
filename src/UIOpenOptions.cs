/*
 * Opens the options panel through the UIManager singleton on each click.
 */
using UnityEngine;

public class UIOpenOptions : MonoBehaviour
{
    private void OnClick()
    {
        UIManager.Instance.OpenPanelOptions();
    }
}
