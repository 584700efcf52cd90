// Stand-in for Unity Gaming Services (Unity.Services.Core, .Authentication, .Relay, .Relay.Models), the sign-in
// service and the relay server, which can't be had here. Every task it returns is already complete. The relay
// keeps its allocations in a folder under the system's temp path, so that a second copy of the program on this
// machine can join a code that the first one showed; its server address is this machine, and nothing connects.
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text.Json;
using System.Threading.Tasks;
using Unity.Services.Relay.Models;

namespace Unity.Services.Core
{
    public static class UnityServices
    {
        public static Task InitializeAsync() => Task.CompletedTask;
    }
}

namespace Unity.Services.Authentication
{
    public class AuthenticationService
    {
        public static AuthenticationService Instance { get; } = new AuthenticationService();
        public event Action SignedIn;
        public string PlayerId { get; private set; }

        /// <summary>Signs in as a new anonymous player with a random id, then raises SignedIn.</summary>
        public Task SignInAnonymouslyAsync()
        {
            PlayerId = Guid.NewGuid().ToString("N");
            SignedIn?.Invoke();
            return Task.CompletedTask;
        }
    }
}

namespace Unity.Services.Relay.Models
{
    public class RelayServer
    {
        public string IpV4 { get; set; }
        public int Port { get; set; }
    }

    public class Allocation
    {
        public Guid AllocationId { get; set; }
        public RelayServer RelayServer { get; set; }
        public byte[] AllocationIdBytes { get; set; }
        public byte[] Key { get; set; }
        public byte[] ConnectionData { get; set; }
        public int MaxConnections { get; set; }
        public int Joins { get; set; }
    }

    public class JoinAllocation : Allocation
    {
        public byte[] HostConnectionData { get; set; }
    }
}

namespace Unity.Services.Relay
{
    public class RelayServiceException : Exception
    {
        public RelayServiceException(string message) : base(message) { }
    }

    public class RelayService
    {
        const string Letters = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";
        static readonly string Folder = Path.Combine(Path.GetTempPath(), "relay-stand-in");
        public static RelayService Instance { get; } = new RelayService();

        static T NewAllocation<T>(int maxConnections, RelayServer server) where T : Allocation, new()
        {
            var id = Guid.NewGuid();
            return new T
            {
                AllocationId = id,
                RelayServer = server,
                AllocationIdBytes = id.ToByteArray(),
                Key = RandomNumberGenerator.GetBytes(64),
                ConnectionData = RandomNumberGenerator.GetBytes(16),
                MaxConnections = maxConnections,
            };
        }

        static string PathOf(string name) => Path.Combine(Folder, name + ".json");

        static void Save(string name, object value)
        {
            Directory.CreateDirectory(Folder);
            File.WriteAllText(PathOf(name), JsonSerializer.Serialize(value));
        }

        /// <summary>A new allocation on a relay server of this machine, for this many joins.</summary>
        public Task<Allocation> CreateAllocationAsync(int maxConnections)
        {
            var allocation = NewAllocation<Allocation>(maxConnections, new RelayServer { IpV4 = "127.0.0.1", Port = Random.Shared.Next(10000, 60000) });
            Save(allocation.AllocationId.ToString(), allocation);
            return Task.FromResult(allocation);
        }

        /// <summary>A new six-character code for an allocation.</summary>
        public Task<string> GetJoinCodeAsync(Guid allocationId)
        {
            if (!File.Exists(PathOf(allocationId.ToString())))
                return Task.FromException<string>(new RelayServiceException("Allocation not found: " + allocationId));
            var code = new string(Random.Shared.GetItems(Letters.ToCharArray(), 6));
            Save(code, allocationId);
            return Task.FromResult(code);
        }

        /// <summary>Joins the allocation behind a code; the join gets its own allocation with the host's connection data.</summary>
        public Task<JoinAllocation> JoinAllocationAsync(string joinCode)
        {
            if (joinCode.Length != 6 || joinCode.Any(c => !Letters.Contains(c)) || !File.Exists(PathOf(joinCode)))
                return Task.FromException<JoinAllocation>(new RelayServiceException("Join code not found: " + joinCode));
            var hostId = JsonSerializer.Deserialize<Guid>(File.ReadAllText(PathOf(joinCode))).ToString();
            var host = JsonSerializer.Deserialize<Allocation>(File.ReadAllText(PathOf(hostId)));
            if (host.Joins >= host.MaxConnections)
                return Task.FromException<JoinAllocation>(new RelayServiceException("Allocation is full: " + joinCode));
            host.Joins++;
            Save(hostId, host);
            var join = NewAllocation<JoinAllocation>(1, host.RelayServer);
            join.HostConnectionData = host.ConnectionData;
            return Task.FromResult(join);
        }
    }
}
