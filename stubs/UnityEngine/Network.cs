// Stand-in for the engine's legacy networking (Network, NetworkView, MasterServer and their types).
// This machine has no peer and no master server: the game is never server or client, RPCs to
// others go nowhere, RPCs to all reach this object's own [RPC] methods, and a connect or a host
// list request fails as it would with nothing to reach. Not Unity's code.
using System;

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
        public static bool isClient { get { return false; } }
        public static bool isServer { get { return false; } }
        public static bool isMessageQueueRunning { get; set; } = true;
        public static NetworkPlayer player { get { return new NetworkPlayer { ipAddress = "127.0.0.1" }; } }
        public static NetworkPlayer[] connections { get { return new NetworkPlayer[0]; } }

        public static void Disconnect() { }

        public static void CloseConnection(NetworkPlayer target, bool sendDisconnectionNotification) { }

        public static NetworkConnectionError Connect(HostData host)
        {
            Messages.SendToAll("OnFailedToConnect", NetworkConnectionError.ConnectionFailed);
            return NetworkConnectionError.NoError;
        }
    }

    public static class MasterServer
    {
        public static HostData[] PollHostList() { return new HostData[0]; }

        public static void RequestHostList(string gameTypeName)
        {
            Messages.SendToAll("OnFailedToConnectToMasterServer", NetworkConnectionError.ConnectionFailed);
        }
    }

    public class NetworkView : Behaviour
    {
        public void RPC(string name, RPCMode mode, params object[] args)
        {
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
