// Stand-in for Netcode for GameObjects (Unity.Netcode) and its Unity Transport (Unity.Netcode.Transports.UTP),
// which can't be had here. It has one peer: calling an [Rpc] method runs its body on this program, as Netcode
// does on a host's own peer, and nothing crosses to another program. A host is the server and client 0; a
// client keeps the relay endpoint it was given but no host can reach it, so it stays unconnected.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Unity.Netcode
{
    public enum SendTo { Everyone, Server, ClientsAndHost }

    [AttributeUsage(AttributeTargets.Method)]
    public class RpcAttribute : Attribute
    {
        public RpcAttribute(SendTo target) { }
    }

    public class NetworkManager : MonoBehaviour
    {
        readonly List<ulong> clients = new List<ulong>();
        public static NetworkManager Singleton { get; private set; }
        public ulong LocalClientId { get; private set; }
        public bool IsServer { get; private set; }
        public bool IsClient { get; private set; }
        /// <summary>The ids of the clients in the session, host included; a client that reached no host has none.</summary>
        public IReadOnlyList<ulong> ConnectedClientsIds => clients;

        void Awake()
        {
            Singleton = this;
        }

        public bool StartHost()
        {
            IsServer = IsClient = true;
            LocalClientId = 0;
            clients.Add(LocalClientId);
            return true;
        }

        /// <summary>Starts a client of the relay endpoint on the transport; no host answers it here.</summary>
        public bool StartClient()
        {
            IsClient = true;
            return true;
        }

        public void Shutdown()
        {
            IsServer = IsClient = false;
            clients.Clear();
        }
    }

    public class NetworkObject : MonoBehaviour
    {
        public ulong OwnerClientId { get; private set; }
        public void ChangeOwnership(ulong newOwnerClientId) => OwnerClientId = newOwnerClientId;
    }

    public class NetworkBehaviour : MonoBehaviour
    {
        public NetworkManager NetworkManager => NetworkManager.Singleton;
        public NetworkObject NetworkObject => GetComponent<NetworkObject>();
        public bool IsServer => NetworkManager.IsServer;
        /// <summary>The object's owner is the local client.</summary>
        public bool IsOwner => NetworkObject != null && NetworkObject.OwnerClientId == NetworkManager.LocalClientId;
        public virtual void OnDestroy() { }
    }

    public class NetworkVariable<T>
    {
        public T Value { get; set; }
    }
}

namespace Unity.Netcode.Transports.UTP
{
    /// <summary>Keeps the relay endpoint and keys that the manager starts with.</summary>
    public class UnityTransport : MonoBehaviour
    {
        public string RelayAddress;
        public ushort RelayPort;
        public byte[] AllocationIdBytes, Key, ConnectionData, HostConnectionData;

        public void SetHostRelayData(string ipAddress, ushort port, byte[] allocationIdBytes, byte[] key, byte[] connectionData) =>
            SetClientRelayData(ipAddress, port, allocationIdBytes, key, connectionData, null);

        public void SetClientRelayData(string ipAddress, ushort port, byte[] allocationIdBytes, byte[] key, byte[] connectionData, byte[] hostConnectionData)
        {
            RelayAddress = ipAddress;
            RelayPort = port;
            AllocationIdBytes = allocationIdBytes;
            Key = key;
            ConnectionData = connectionData;
            HostConnectionData = hostConnectionData;
        }
    }
}
