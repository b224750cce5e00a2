/*
 * Moves the character with an on-screen joystick singleton. When either axis is nonzero, it fires
 * the run animation trigger and sets the move direction. Otherwise it fires the idle trigger and
 * leaves the move direction as it was.
 */
using ECM.Controllers;
using ECM.Common;

using UnityEngine;

public sealed class CustomCharacterController : BaseCharacterController
{
    private enum PlayerState
    {
        Idle,
        Run,
    }
    
    private const string _idleStateKey = "Idle";
    private const string _runStateKey = "Run";

    [SerializeField]
    private Animator _animator;

    protected override void HandleInput()
    {
        base.HandleInput();

        if(DynamicJoystick.Instance.Horizontal != 0 || DynamicJoystick.Instance.Vertical != 0)
        {
            _animator.SetTrigger(_runStateKey);
            // This runs after base.HandleInput, so the joystick overrides it. Vertical maps to Z,
            // so input (0.5, 1) gives (0.5, 0, 1).
            moveDirection = new Vector3(DynamicJoystick.Instance.Horizontal, 0, DynamicJoystick.Instance.Vertical);
        }
        else
        {
            _animator.SetTrigger(_idleStateKey);
        }
    }
}
