// Plays the engine's part: creates the scene's objects, starts the server, then runs a frame for
// each line of standard input.
using System;
using System.Reflection;

using UnityEngine;

MatchMaker matchMaker = new MatchMaker();
MatchmakingManager matchmakingManager = new MatchmakingManager();
Animator animator = new Animator();
CustomCharacterController character = new CustomCharacterController();
typeof(CustomCharacterController).GetField("_animator", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(character, animator);

matchMaker.OnStartServer();

string line;
while ((line = Console.ReadLine()) != null)
{
    if (line == "find")
    {
        matchmakingManager.FindMatch();
        continue;
    }

    string[] axes = line.Split(' ');
    DynamicJoystick.Instance.Horizontal = float.Parse(axes[0]);
    DynamicJoystick.Instance.Vertical = float.Parse(axes[1]);
    character.Update();
    Debug.Log($"{animator.Trigger} {character.moveDirection}");
}
