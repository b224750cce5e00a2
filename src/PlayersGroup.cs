/*
 * Collects PlayerData entries and invokes OnPlayersGroupReady, then logs, when the count equals
 * Capacity. The check runs only when an entry is added, so removing entries never fires the
 * callback, and going past Capacity does not fire it.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

internal sealed class PlayersGroup
{
    internal int Capacity { get; private set; }
    internal Action<List<PlayerData>> OnPlayersGroupReady { get; set; }

    private List<PlayerData> _group = new List<PlayerData>();

    internal PlayersGroup(int groupCapacity)
    {
        Capacity = groupCapacity; 
    }

    internal void AddPlayerData(PlayerData playerData)
    {
       _group.Add(playerData);

        if (CheckGroupState())
            GroupReady();
    }

    internal void RemovePlayerData(PlayerData playerData)
    {
        _group.Remove(playerData);
    }

    private bool CheckGroupState() { return _group.Count == Capacity; }

    private void GroupReady()
    {
        // The callback receives the live list, not a copy, so later adds or removes show through
        // it.
        OnPlayersGroupReady?.Invoke(_group);
        Debug.Log("Group is Ready");
    }
}
