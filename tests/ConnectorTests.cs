/*
 * Drives a Connector in a scripted menu scene along the paths by which a match is made: a tapped
 * search that goes through invitations, callbacks naming a master-server host, and a destination
 * level synced to the other side. StartMenu registers the scenes, starts the menu and hooks
 * counters to the connector's callbacks. Seconds advances the clock in 0.1 s steps, so each
 * assertion fixes when something happens and not only whether it does. Each test resets the shared
 * static state first.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace GameTests;

using Xunit;

public class ConnectorTests
{
    /// <summary>
    /// The builder in StartMenu assigns this each time the menu or the lobby is built, so after a
    /// scene change it names that scene's Connector.
    /// </summary>
    Connector connector;
    /// <summary>
    /// Counters fed by the callbacks hooked in StartMenu; failures keeps the errors in the order
    /// they are reported.
    /// </summary>
    int matches, finishes;
    List<Connector.ConnectionError> failures = new List<Connector.ConnectionError>();

    /// <summary>The menu scene and a lobby, each with a clock and a Connector with its Networking and NetworkView.</summary>
    void StartMenu()
    {
        Host.Reset();
        // Countdowns of earlier tests still listen to the clock's static event.
        typeof(Timer).GetField("TickTimerEvent", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        // Clearing the static connector and setting Level's static fields gives each test the same
        // start; the loadLevel of 3 is what the master-server test expects to see sent as
        // SyncDestinationLevel(3).
        Connector._current = null;
        Level.onlineLevel = -1;
        Level.loadLevel = 3;
        // One builder serves both the menu and the lobby, so each of those scenes gets its own
        // clock and Connector with its networking parts.
        System.Action build = () =>
        {
            new GameObject("Timer").AddComponent<ClockTimer>();
            var go = new GameObject("Connector");
            go.AddComponent<NetworkView>();
            go.AddComponent<Networking>().gameName = "SpearFishing";
            connector = go.AddComponent<Connector>();
        };
        Host.Scene("MenuScene", build);
        Host.Scene("Lobby", build);
        Host.Scene("Loading", () => { });
        Host.Start("MenuScene");
        // The callbacks are hooked after the menu is built, on its Connector only; a Connector
        // made later by loading the lobby gets none of them.
        connector.OnMatchFound = () => matches++;
        connector.OnFinished = () => finishes++;
        connector.OnSearchFailed = failures.Add;
    }

    static void Seconds(float seconds)
    {
        // The cast truncates: Seconds(25) takes 250 steps of 0.1 s, Seconds(0.3f) takes 3, and
        // anything under 0.1 s takes none.
        Host.Step((int)(seconds * 10), 0.1f);
    }

    [Fact]
    public void InvitationIsSentOnceSignedInAndEndsInAMatchATimeoutOrACancel()
    {
        StartMenu();
        GameCenterManager gameCenter = GameCenterManager._current;
        // GUILayout.Button returns true once for the label held in tapped and then clears it, so
        // this is a single press of the "String" button at its next draw.
        GUILayout.tapped = "String";
        Seconds(25);
        // With sign-in not allowed, no invitation goes out even after 25 s, and the only failure
        // is GameCenterUnavailable.
        Assert.Equal(0, gameCenter.invitations);
        Assert.Equal(new[] { Connector.ConnectionError.GameCenterUnavailable }, failures);
        failures.Clear();

        // No match: the search times out at 20 s.
        gameCenter.signInAllowed = true;
        GUILayout.tapped = "String";
        // The invitation is sent between 0.3 s and 0.7 s after the tap, not in the frame the
        // button is pressed.
        Seconds(0.3f);
        Assert.Equal(0, gameCenter.invitations);
        Seconds(0.4f);
        Assert.Equal(1, gameCenter.invitations);
        Seconds(19.4f);
        Assert.Empty(failures);
        Seconds(0.2f);
        Assert.Equal(new[] { Connector.ConnectionError.ConnectionTimedOut }, failures);

        // Two taps, then a match: reported once, neither search times out, and 3 s later the id
        // saved and the messaging center made.
        failures.Clear();
        GUILayout.tapped = "String";
        Seconds(0.4f);
        GUILayout.tapped = "String";
        Seconds(1.2f);
        // FoundMatch twice must still give one OnMatchFound; the id is missing 2.8 s after the
        // match and present at 3.2 s as the machine name without dashes, and GetString returns ""
        // for a missing key.
        gameCenter.FoundMatch(2);
        gameCenter.FoundMatch(2);
        Assert.Equal(1, matches);
        Seconds(2.8f);
        Assert.Equal("", PlayerPrefs.GetString(Connector.PLAYER_ID));
        Seconds(0.4f);
        Assert.Equal(SystemInfo.deviceUniqueIdentifier.Replace("-", ""), PlayerPrefs.GetString(Connector.PLAYER_ID));
        // These 20 s cover the timeout of both taps' searches, and neither adds a failure.
        Seconds(20);
        Assert.Empty(failures);

        // A cancelled search: the request is cancelled and the search fails.
        GUILayout.tapped = "String";
        Seconds(1);
        gameCenter.CancelSearch();
        Assert.Equal(1, gameCenter.cancelledRequests);
        Assert.Equal(new[] { Connector.ConnectionError.SearchError }, failures);

        // The messaging center outlives the menu.
        Application.LoadLevel("Loading");
        Assert.True(connector);
    }

    [Fact]
    public void MasterServerPathConnectsToTheNamedHostAndReportsWhatFails()
    {
        StartMenu();
        // SendMessage reaches the Connector's Callback method; with no hosts listed yet, naming
        // hostA ends in MasterServerError.
        connector.SendMessage("Callback", "hostA");
        Assert.Equal(new[] { Connector.ConnectionError.MasterServerError }, failures);

        // A direct Network.Connect to hostC is reported through the connector as a second failure,
        // ServerError.
        Network.Connect(new HostData { gameType = "SpearFishing", gameName = "hostC", ip = new[] { "hostC" } });
        Assert.Equal(Connector.ConnectionError.ServerError, failures[1]);

        // Two entries are named hostA, and only one has gameType SpearFishing, the networking's
        // gameName; the later connection goes to ip "hostA" and not to "otherA".
        MasterServer.hosts = new[]
        {
            new HostData { gameType = "Other", gameName = "hostA", ip = new[] { "otherA" } },
            new HostData { gameType = "SpearFishing", gameName = "hostB", ip = new[] { "hostB" } },
            new HostData { gameType = "SpearFishing", gameName = "hostA", ip = new[] { "hostA" } },
        };
        // Joining hostB makes this side a client, fires OnMatchFound and OnFinished once each,
        // sends the loadLevel of 3 set in StartMenu and adds no failure.
        connector.SendMessage("Callback", "hostB");
        Assert.True(Network.isClient);
        Assert.Equal("hostB", Network.connections[0].ipAddress);
        Assert.Equal(1, matches);
        Assert.Equal(1, finishes);
        Assert.Equal(new[] { "SyncDestinationLevel(3)" }, Network.sent);
        Assert.Equal(2, failures.Count);

        // The watchdog keeps the connection to the host it joined, wherever that is in the list.
        Seconds(5);
        Assert.Equal("hostB", Network.connections[0].ipAddress);
        connector.SendMessage("Callback", "hostA");
        Seconds(5);
        Assert.Equal("hostA", Network.connections[0].ipAddress);
    }

    [Fact]
    public void SyncDestinationLevelWaitsInTheMenuAndLoadsTheLevelOnceTheMenuIsLeft()
    {
        StartMenu();
        // The network is opened and the messaging center made before the destination level is
        // synced.
        Network.Open(true, "hostA");
        connector.GetComponent<Networking>().CreateMessagingCenter();
        connector.SyncDestinationLevel(4);
        // While the menu is loaded the level is held: 1.2 s later nothing is sent and onlineLevel
        // is still -1.
        Seconds(1.2f);
        Assert.Empty(Network.sent);
        Assert.Equal(-1, Level.onlineLevel);

        // Leaving the menu for the lobby runs the builder again, and within 1.2 s the held level 4
        // is applied and the Loading scene opened, still with nothing sent.
        Application.LoadLevel("Lobby");
        Seconds(1.2f);
        Assert.Empty(Network.sent);
        Assert.Equal(4, Level.onlineLevel);
        Assert.Equal("DeepWater", Loading.threadLevel);
        Assert.Equal("Loading", Application.loadedLevelName);
    }
}
