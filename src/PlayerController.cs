/*
 * Forwards grounding checks and movement to the assigned CharacterController, which must be set.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour
{
    public CharacterController controller;

    public bool isGrounded() { return controller.isGrounded; }
    public void Translate(Vector3 motion) { controller.Move(motion); }
}
