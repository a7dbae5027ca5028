// Does the host's part: creates one MatchManager and hands it each argument as player i's join request.
using FishNet.Connection;

MatchManager manager = new MatchManager();
for (int i = 0; i < args.Length; i++)
{
    // ClientId is the argument's index, so players number from zero.
    manager.RequestJoinMatch(args[i], new NetworkConnection { ClientId = i });
}
