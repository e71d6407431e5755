/*
 * Calls EventManager.OnDeadEnd whenever the OnClick message reaches this object.
 */
using UnityEngine;

public class UILoser : MonoBehaviour
{
    private void OnClick()
    {
        EventManager.OnDeadEnd();
    }
}
