// Stand-in for the Mirror networking library: client and server share one process.
using System;
using System.Collections.Generic;
using System.Reflection;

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
        // Only public fields cross the wire, as with the library's generated serializers.
        public static void Send<T>(T message, int channelId)
        {
            // Ignores channelId and calls the handler at once, unlike Mirror's transport send.
            object received = Activator.CreateInstance<T>();
            foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
                field.SetValue(received, field.GetValue(message));
            if (NetworkServer.Handlers.TryGetValue(typeof(T), out Delegate handler))
                ((Action<NetworkConnectionToClient, T>)handler)(new NetworkConnectionToClient(), (T)received);
        }
    }
}
