using Mirror;
using System.Collections.Generic;

using UnityEngine;

internal sealed class MatchMaker : NetworkBehaviour
{
    private const int _groupCapacity = 2;

    private Queue<PlayersGroup> _playerGroups = new Queue<PlayersGroup>();

    /// <summary>
    /// The handler is registered only on the server, so only the server receives PlayerData
    /// messages.
    /// </summary>
    public override void OnStartServer()
    {
        base.OnStartServer();

        Debug.Log("Server Initialized");

        NetworkServer.RegisterHandler<PlayerData>(OnPlayerConnectedHandler);
    }

    private void OnPlayerConnectedHandler(NetworkConnectionToClient networkConnectionToClient, PlayerData playerData)
    {
        Debug.Log($"Connected player with ID {playerData.ID} with Name {playerData.Name}");

        // A new group is created only when the queue is empty; otherwise the arrival goes into
        // the group at the front, which leaves the queue once it is ready.
        if (_playerGroups.Count == 0)
        {
            PlayersGroup playersGroup = new PlayersGroup(_groupCapacity);
            playersGroup.OnPlayersGroupReady = players => _playerGroups.Dequeue();
            playersGroup.AddPlayerData(playerData);
            _playerGroups.Enqueue(playersGroup);
        }
        else
            _playerGroups.Peek().AddPlayerData(playerData);
    }
}
