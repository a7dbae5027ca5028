// Stand-in for Unity and FishNet, with only what MatchManager calls: each RPC runs at once in this one process.
namespace FishNet.Object
{
    public class NetworkBehaviour
    {
    }

    public class ServerRpcAttribute : System.Attribute
    {
        /// <summary>
        /// Defaults false here; FishNet defaults it true.
        /// </summary>
        public bool RequireOwnership { get; set; }
    }

    public class TargetRpcAttribute : System.Attribute
    {
    }
}

namespace FishNet.Connection
{
    public class NetworkConnection
    {
        public int ClientId { get; set; }
    }
}

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }
}
