/*
 * Handles a player's death state: while it is active, the body falls under clamped gravity until
 * grounded and then stops, for both the local player and its network copies. Enabling it starts
 * the die animation and releases the arms, and disabling it restores them.
 */
using UnityEngine;

public class DeadAbility : Ability
{
    [HideInInspector]
    public bool    grounded;

    public float   gravity = 20f;
    public float   terminalVelocity = 20f;

    private void FallControl()
    {
        grounded = playerController.isGrounded();

        if (grounded == false)
        {
            moveDirection.y -= gravity * Time.deltaTime;
            // Fall speed is capped at terminalVelocity downward and 10 upward; with gravity 20 and
            // 0.05s frames, speed drops by 1 per frame and caps at -20 after 20 frames.
            moveDirection.y = Mathf.Clamp(moveDirection.y, -terminalVelocity, 10);
        }
        else
        {
            // Landing clears all motion, so the Translate below moves nothing.
            moveDirection = Vector3.zero;
        }

        playerController.Translate(moveDirection * Time.deltaTime);
    }

    protected override void UpdateAbility()
    {
        FallControl();
    }

    protected override void Network_UpdateAbility()
    {
        FallControl();
    }

    /// <summary>
    /// Only the local enable passes true; network copies skip weapon switching and reload
    /// cancelling.
    /// </summary>
    private void EnableInit(bool owner)
    {
        if (owner)
        {
            playerInventory.CanSwitchWeapon(false);
            playerInventory.CancelReload();
        }

        moveDirection = Vector3.zero;
        playerInventory.ClearThrow();
        playerInventory.CancelAllWeaponIKInvoke();
        playerAnimator.SetHandIK(false, true);
        playerInventory.FreeArm(true, true);
        playerAnimator.CrossFade("Die", 0.1f);
    }

    protected override void AbilityEnabled()
    {
        playerAnimator.enableLookAt(false);
        EnableInit(true);
    }

    protected override void AbilityDisabled()
    {
        playerAnimator.enableLookAt(true);
        playerInventory.CanSwitchWeapon(true);
        playerInventory.FreeArm(false, true);
    }

    protected override void Network_AbilityEnabled()
    {
        // Network copies stop following synced position and rotation so the local fall plays
        // instead.
        networkPlayer.ShouldUpdatePosition(false);
        networkPlayer.ShouldUpdateRotation(false);

        EnableInit(false);
    }

    protected override void Network_AbilityDisabled()
    {
        networkPlayer.ShouldUpdatePosition(true);
        networkPlayer.ShouldUpdateRotation(true);
        playerInventory.FreeArm(false, true);
    }
}
