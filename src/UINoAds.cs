/*
 * On click, sets Database.Buying, then requests purchase of the configured no-ads product.
 */
using UnityEngine;

public class UINoAds : MonoBehaviour
{
    private void OnClick()
    {
        Database.Buying = true;
        LabCave.Bridge.buyProduct(AppEventHandlerData.Instance.noAdsProduct.productId);
    }
}
