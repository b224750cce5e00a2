using System.Reflection;

using UnityEngine;
using Xunit;

public sealed class GameTests
{
    [Fact]
    public void JoystickSteersCharacterAndSetsTrigger()
    {
        Animator animator = new Animator();
        CustomCharacterController character = new CustomCharacterController();
        typeof(CustomCharacterController).GetField("_animator", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(character, animator);

        DynamicJoystick.Instance.Horizontal = 0.5f;
        DynamicJoystick.Instance.Vertical = -1;
        character.Update();
        Assert.Equal("Run", animator.Trigger);
        Assert.Equal(new Vector3(0.5f, 0, -1), character.moveDirection);

        DynamicJoystick.Instance.Horizontal = 0;
        DynamicJoystick.Instance.Vertical = 0;
        character.Update();
        Assert.Equal("Idle", animator.Trigger);
        Assert.Equal(new Vector3(0, 0, 0), character.moveDirection);
    }
}
