/*
 * Runs one scenario for an owning and then a remote player: enables a DeadAbility on a fresh
 * player, prints its animator state and flags, its height after five half-second updates, and the
 * flags after disabling it.
 */
using System;
using UnityEngine;

Time.deltaTime = 0.5f;
foreach (var owner in new[] { true, false })
{
    var controller = new CharacterController();
    // Start 40 units above the stub's ground at y = 0, so isGrounded is false at first.
    controller.position.y = 40;
    var inventory = new PlayerInventory();
    var network = new NetworkPlayer { isOwner = owner };
    var ability = new DeadAbility { playerController = new PlayerController { controller = controller }, playerInventory = inventory, playerAnimator = new PlayerAnimator(), networkPlayer = network };
    ability.OnEnable();
    Console.Write($"{(owner ? "owner" : "remote")}: {ability.playerAnimator.state}, switch weapon {inventory.canSwitchWeapon}, network {network.updatePosition}/{network.updateRotation}, fall");
    for (int i = 0; i < 5; i++) { ability.Update(); Console.Write($" {controller.position.y}"); }
    ability.OnDisable();
    Console.WriteLine($", revived: switch weapon {inventory.canSwitchWeapon}, arm free {inventory.armFree}, network {network.updatePosition}/{network.updateRotation}");
}
