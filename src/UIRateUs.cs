/*
 * On click, asks UniRate to prompt for a rating when the network is available.
 */
using UnityEngine;

public class UIRateUs : MonoBehaviour
{
    private void OnClick()
    {
        UniRate.Instance.RateIfNetworkAvailable();
    }
}
