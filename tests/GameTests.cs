/*
 * Runs the game code in one process against the stubs. The joystick singleton feeds the character
 * controller, whose private animator is injected by reflection and read back through its Trigger.
 * The matchmaking test starts MatchMaker's server side before any FindMatch call, then reads the
 * results from captured console output.
 */
using System;
using System.Collections.Generic;
using System.IO;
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
        // The animator is a non-public instance field, so reflection is how the test hands it the
        // stub Animator whose Trigger it checks.
        typeof(CustomCharacterController).GetField("_animator", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(character, animator);

        // The joystick is a process-wide singleton, so these axes stay set for anything that runs
        // later in the same process.
        DynamicJoystick.Instance.Horizontal = 0.5f;
        DynamicJoystick.Instance.Vertical = -1;
        character.Update();
        Assert.Equal("Run", animator.Trigger);
        // Horizontal lands in x and Vertical in z, with y left at zero.
        Assert.Equal(new Vector3(0.5f, 0, -1), character.moveDirection);

        DynamicJoystick.Instance.Horizontal = 0;
        DynamicJoystick.Instance.Vertical = 0;
        character.Update();
        Assert.Equal("Idle", animator.Trigger);
        Assert.Equal(new Vector3(0, 0, 0), character.moveDirection);
    }

    [Fact]
    public void FindMatchFromFivePlayersReadiesTwoGroups()
    {
        StringWriter output = new StringWriter();
        // The stub Debug.Log writes to Console, so redirecting Console captures everything the
        // matchmaking code logs.
        Console.SetOut(output);
        new MatchMaker().OnStartServer();
        MatchmakingManager matchmakingManager = new MatchmakingManager();
        for (int i = 0; i < 5; i++)
            matchmakingManager.FindMatch();

        // Splitting on the phrase gives one more piece than it has matches, so three pieces means
        // exactly two groups reported ready.
        Assert.Equal(2, output.ToString().Split("Group is Ready").Length - 1);
        Assert.Contains("with Name PlayerName", output.ToString());
    }

    [Fact]
    public void GroupReportsReadyOnlyWithThePlayersItHolds()
    {
        PlayersGroup group = new PlayersGroup(2);
        List<PlayerData> ready = null;
        group.OnPlayersGroupReady = players => ready = players;
        group.AddPlayerData(new PlayerData(1, "A"));
        // A separate instance with equal id and name is removed, so the test relies on the group
        // matching players by value.
        group.RemovePlayerData(new PlayerData(1, "A"));
        group.AddPlayerData(new PlayerData(2, "B"));
        Assert.Null(ready);

        group.AddPlayerData(new PlayerData(3, "C"));
        // With A gone, B and C fill the capacity of two, and Assert.Equal also checks that they
        // arrive in the order they were added.
        Assert.Equal(new[] { new PlayerData(2, "B"), new PlayerData(3, "C") }, ready);
    }
}
