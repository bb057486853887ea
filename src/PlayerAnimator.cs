/*
 * Records animator requests as plain fields; state holds the last CrossFade name and is null
 * before any.
 */
using UnityEngine;

public class PlayerAnimator : MonoBehaviour
{
    public bool lookAt, handIK;
    public string state;

    public void enableLookAt(bool enable) { lookAt = enable; }
    public void SetHandIK(bool enable, bool instant) { handIK = enable; }
    public void CrossFade(string stateName, float transitionDuration) { state = stateName; }
}
