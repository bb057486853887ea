/*
 * Base for player abilities: OnEnable, OnDisable and Update each dispatch to an owner hook or, for
 * a remote copy, its Network_ counterpart, which subclasses implement.
 */
using UnityEngine;

public abstract class Ability : MonoBehaviour
{
    public PlayerController playerController;
    public PlayerInventory playerInventory;
    public PlayerAnimator playerAnimator;
    public NetworkPlayer networkPlayer;
    protected Vector3 moveDirection;

    /// <summary>
    /// networkPlayer must be set before any of these calls; isOwner is reread on each call, not
    /// cached.
    /// </summary>
    public void OnEnable() { if (networkPlayer.isOwner) AbilityEnabled(); else Network_AbilityEnabled(); }
    public void OnDisable() { if (networkPlayer.isOwner) AbilityDisabled(); else Network_AbilityDisabled(); }
    public void Update() { if (networkPlayer.isOwner) UpdateAbility(); else Network_UpdateAbility(); }

    protected abstract void UpdateAbility();
    protected abstract void Network_UpdateAbility();
    protected abstract void AbilityEnabled();
    protected abstract void AbilityDisabled();
    protected abstract void Network_AbilityEnabled();
    protected abstract void Network_AbilityDisabled();
}
