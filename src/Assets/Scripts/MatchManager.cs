/*
 * Server-side match assignment: any client may call RequestJoinMatch, and the server files its
 * connection under a match id, moving it to a new room when that match is full, then tells only
 * that client which id it joined.
 */
using FishNet.Object;
using FishNet.Connection;
using System.Collections.Generic;
using UnityEngine;

public class MatchManager : NetworkBehaviour
{
    Dictionary<string, List<NetworkConnection>> matches =
        new Dictionary<string, List<NetworkConnection>>();

    public int maxPlayersPerMatch = 4;

    [ServerRpc(RequireOwnership = false)]
    public void RequestJoinMatch(string requestedMatchId, NetworkConnection conn = null)
    {
        string matchId = requestedMatchId;
        if (!matches.ContainsKey(matchId))
        {
            matches[matchId] = new List<NetworkConnection>();
        }

        if (matches[matchId].Count >= maxPlayersPerMatch)
        {
            // Searches upward from the match count plus one for an unused id; with three matches
            // it tries Room_4 first.
            for (int n = matches.Count + 1; matches.ContainsKey(matchId); n++)
            {
                matchId = "Room_" + n;
            }
            matches[matchId] = new List<NetworkConnection>();
        }

        matches[matchId].Add(conn);

        Debug.Log($"Player {conn.ClientId} joined {matchId}");

        TargetConfirmJoin(conn, matchId);
    }

    [TargetRpc]
    void TargetConfirmJoin(NetworkConnection target, string matchId)
    {
        Debug.Log("Joined match: " + matchId);
    }
}
