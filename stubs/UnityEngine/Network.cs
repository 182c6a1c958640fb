// Stand-in for the engine's legacy networking (Network, NetworkView, MasterServer and their types):
// a connection state and a host list with no transport. This machine has no peer and no master
// server, so by default the game is never server or client, a host list request fails and a connect
// fails. A caller playing the other side (a test, or the host) sets the master server's host list
// (MasterServer.hosts) or opens a session (Network.Open); a connect to a listed host then succeeds.
// RPCs to all reach this object's own [RPC] methods; in a session, RPCs to the peer are listed in
// Network.sent. Nothing is dialled. Not Unity's code.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class RPC : Attribute { }

    public enum RPCMode { Server = 0, Others = 1, OthersBuffered = 5, All = 2, AllBuffered = 6 }

    public enum MasterServerEvent { RegistrationFailedGameName, RegistrationFailedGameType, RegistrationFailedNoServer, RegistrationSucceeded, HostListReceived }

    public enum NetworkConnectionError { NoError = 0, ConnectionFailed = 15, AlreadyConnectedToServer = 16 }

    public enum NetworkDisconnection { Disconnected = 19, LostConnection = 20 }

    public struct NetworkPlayer
    {
        public string ipAddress { get; set; }
    }

    public struct NetworkMessageInfo
    {
        public NetworkPlayer sender { get; set; }
        public double timestamp { get; set; }
    }

    public class HostData
    {
        public string gameType;
        public string gameName;
        public string[] ip;
        public int port;
    }

    public static class Network
    {
        static readonly List<NetworkPlayer> peers = new List<NetworkPlayer>();
        /// <summary>Not engine API: the RPCs sent to the peer in a session, as "Name(arg, ...)".</summary>
        public static readonly List<string> sent = new List<string>();

        public static bool isClient { get; private set; }
        public static bool isServer { get; private set; }
        public static bool isMessageQueueRunning { get; set; } = true;
        public static NetworkPlayer player { get { return new NetworkPlayer { ipAddress = "127.0.0.1" }; } }
        public static NetworkPlayer[] connections { get { return peers.ToArray(); } }

        /// <summary>Not engine API: for a caller playing the peer, opens a session with the peer at that address, this side being the server or a client.</summary>
        public static void Open(bool asServer, string peerAddress)
        {
            Disconnect();
            isServer = asServer;
            isClient = !asServer;
            peers.Add(new NetworkPlayer { ipAddress = peerAddress });
        }

        public static void Disconnect()
        {
            isClient = isServer = false;
            peers.Clear();
        }

        public static void CloseConnection(NetworkPlayer target, bool sendDisconnectionNotification) { }

        /// <summary>Joins a host the master server lists; any other host can't be reached.</summary>
        public static NetworkConnectionError Connect(HostData host)
        {
            if (MasterServer.hosts == null || Array.IndexOf(MasterServer.hosts, host) < 0)
            {
                Messages.SendToAll("OnFailedToConnect", NetworkConnectionError.ConnectionFailed);
                return NetworkConnectionError.NoError;
            }
            Open(false, host.ip[0]);
            Messages.SendToAll("OnConnectedToServer");
            return NetworkConnectionError.NoError;
        }
    }

    public static class MasterServer
    {
        /// <summary>Not engine API: the hosts the master server lists, set by a caller playing it; null while it can't be reached.</summary>
        public static HostData[] hosts;
        internal static HostData[] received = new HostData[0];

        public static HostData[] PollHostList() { return received; }

        /// <summary>Receives the listed hosts of that game type, then tells the scripts.</summary>
        public static void RequestHostList(string gameTypeName)
        {
            if (hosts == null)
            {
                Messages.SendToAll("OnFailedToConnectToMasterServer", NetworkConnectionError.ConnectionFailed);
                return;
            }
            received = Array.FindAll(hosts, h => h.gameType == gameTypeName);
            Messages.SendToAll("OnMasterServerEvent", MasterServerEvent.HostListReceived);
        }
    }

    public class NetworkView : Behaviour
    {
        public void RPC(string name, RPCMode mode, params object[] args)
        {
            if (Network.isClient || Network.isServer)
                Network.sent.Add(name + "(" + string.Join(", ", args) + ")");
            if (mode != RPCMode.All && mode != RPCMode.AllBuffered)
                return;
            bool answered = false;
            foreach (Component c in gameObject.components.ToArray())
            {
                var method = c is MonoBehaviour ? Messages.Find(c, name) : null;
                if (method != null && method.IsDefined(typeof(RPC), false))
                {
                    Messages.Invoke(c, method, args);
                    answered = true;
                }
            }
            if (!answered)
                Debug.LogError("RPC call failed because the function '" + name + "' does not exist in any script attached to '" + gameObject.name + "'");
        }
    }
}
