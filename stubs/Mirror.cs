// Stand-in for the Mirror networking library: client and server share one process.
using System;
using System.Collections.Generic;

namespace Mirror
{
    public interface NetworkMessage
    {
    }

    public class NetworkBehaviour : UnityEngine.MonoBehaviour
    {
        public virtual void OnStartServer()
        {
        }
    }

    public sealed class NetworkConnectionToClient
    {
    }

    public static class NetworkServer
    {
        internal static readonly Dictionary<Type, Delegate> Handlers = new Dictionary<Type, Delegate>();

        public static void RegisterHandler<T>(Action<NetworkConnectionToClient, T> handler)
        {
            Handlers[typeof(T)] = handler;
        }
    }

    public static class NetworkClient
    {
        public static void Send<T>(T message, int channelId)
        {
            if (NetworkServer.Handlers.TryGetValue(typeof(T), out Delegate handler))
                ((Action<NetworkConnectionToClient, T>)handler)(new NetworkConnectionToClient(), message);
        }
    }
}
