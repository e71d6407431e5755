/*
 * Empty component that declares no data or message handlers.
 */
using UnityEngine;

public class GameShots : MonoBehaviour {
}
