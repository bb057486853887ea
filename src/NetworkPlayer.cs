/*
 * Holds ownership and whether position and rotation updates are on; both start true.
 */
using UnityEngine;

public class NetworkPlayer : MonoBehaviour
{
    public bool isOwner, updatePosition = true, updateRotation = true;

    public void ShouldUpdatePosition(bool update) { updatePosition = update; }
    public void ShouldUpdateRotation(bool update) { updateRotation = update; }
}
