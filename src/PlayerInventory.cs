/*
 * Holds weapon and arm flags; switching starts allowed, the rest false, and the Cancel and Clear
 * methods just reset one flag to false.
 */
using UnityEngine;

public class PlayerInventory : MonoBehaviour
{
    public bool canSwitchWeapon = true, reloading, throwing, weaponIKPending, armFree;

    public void CanSwitchWeapon(bool can) { canSwitchWeapon = can; }
    public void CancelReload() { reloading = false; }
    public void ClearThrow() { throwing = false; }
    public void CancelAllWeaponIKInvoke() { weaponIKPending = false; }
    public void FreeArm(bool free, bool instant) { armFree = free; }
}
