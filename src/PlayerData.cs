/*
 * Mirror network message holding a player's ID and name, fixed once constructed.
 */
using Mirror;

[System.Serializable]
public struct PlayerData : NetworkMessage
{
    public readonly ulong ID;
    public readonly string Name;
    internal PlayerData(ulong id, string name)
    {
        ID = id;
        Name = name;
    }
}
