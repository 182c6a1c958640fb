/*
 * Plain MonoBehaviour, not a menu screen, that uses Unity's Start callback and its per-frame
 * Update callback.
 */
using UnityEngine;
public class MultiplayerSwitchController : MonoBehaviour {
    private void Start() {
    }
    private void Update() {
    }
}
