/*
 * Client side of matchmaking: FindMatch sends one fixed PlayerData message on channel 0.
 */
using Mirror;

internal sealed class MatchmakingManager : NetworkBehaviour
{
    public void FindMatch()
    {
        NetworkClient.Send(new PlayerData(0, "PlayerName"), 0);
    }
}
