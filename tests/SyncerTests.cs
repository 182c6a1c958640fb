/*
 * Checks Syncer, which moves a two-player session through its stages on the player object.
 * StartLevel optionally opens a network session, then builds the Lagoon scene with a camera and
 * the player. The player gets four hidden, disabled screens and the partner's NetworkPawn, whose
 * figure prefab has an arm bone chain and a spear. StartLevel then steps once. The tests push the
 * session through task queues and send messages to the player, then check screens, the pawn's
 * state stack, network traffic and the game-over count.
 */
using UnityEngine;

namespace GameTests;

using Xunit;

public class SyncerTests
{
    GameObject player;
    Syncer syncer;
    NetworkPawn pawn;
    CameraController automove;
    /// <summary>
    /// Counts onGameOverShown calls; each StartLevel resets it to 0, so a test that starts the
    /// level twice gets a fresh count.
    /// </summary>
    int gameOvers;

    /// <summary>The session's level: the player under a parent, four screens, a camera, the partner's pawn.</summary>
    void StartLevel(bool inSession)
    {
        // When inSession is false no Network.Open is made, and the third test expects the player
        // to be ended on the first step.
        Host.Reset();
        if (inSession)
            Network.Open(true, "peer");
        Host.Scene("Lagoon", () =>
        {
            new GameObject("Statistic").AddComponent<Statistic>();
            new GameObject("Pause").AddComponent<PauseMenuController>();
            var camera = new GameObject("Camera") { tag = "MainCamera" };
            camera.AddComponent<Camera>();
            automove = camera.AddComponent<CameraController>();
            player = new GameObject("Player") { tag = Tags.Player };
            player.transform.parent = new GameObject("Players").transform;
            player.AddComponent<NetworkView>();
            player.AddComponent<Animation>();
            player.AddComponent<ShootMessage>().baseball.Owner = player.AddComponent<Player>();
            syncer = player.AddComponent<Syncer>();
            syncer.waitScreen = Screen<PlayersWait>();
            syncer.connectionLost = Screen<ConnectionLostController>();
            syncer.loading = Screen<LoadingController>();
            player.AddComponent<PlayerController>().gameOver = syncer.gameOver = Screen<GameOverController>();
            pawn = syncer.pawn = new GameObject("Pawn").AddComponent<NetworkPawn>();
            pawn.networkPrefab = new GameObject("Figure");
            pawn.networkPrefab.AddComponent<Animation>();
            Transform bone = pawn.networkPrefab.transform;
            // Builds a nested chain from the prefab root down to RightForeArm. The spear renderer
            // is attached at the root, yet the spawned figure is expected to carry it at the end
            // of this chain.
            foreach (string name in "Pelvis/Spine/Spine1/Spine2/RightShoulder/RightArm/RightForeArm".Split('/'))
            {
                Transform child = new GameObject(name).transform;
                child.parent = bone;
                bone = child;
            }
            new GameObject("Spear").AddComponent<Renderer>().transform.parent = pawn.networkPrefab.transform;
            pawn.spear = new GameObject("Thruster").AddComponent<SpearThruster>();
            pawn.spear.prefab = new GameObject("SpearPrefab");
            pawn.spear.prefab.AddComponent<Renderer>();
        });
        // An empty Lobby scene lets the first test load it after the session is left.
        Host.Scene("Lobby", () => { });
        Host.Start("Lagoon");
        gameOvers = 0;
        // Subscribed before the Step, so a game over raised during that first frame is counted, as
        // happens without a session.
        syncer.gameOver.onGameOverShown += mc => gameOvers++;
        Host.Step();
    }

    [Fact]
    public void SessionWalksItsStagesAsTaskQueuesEndAndGameOverLeavesIt()
    {
        StartLevel(true);
        // After the first step with a session open, all four screens are expected enabled,
        // although Screen created them disabled.
        Assert.True(syncer.waitScreen.enabled && syncer.connectionLost.enabled && syncer.loading.enabled && syncer.gameOver.enabled);

        // The first queue run records one started session in Statistic.
        TaskController.Instance.RunTaskQueue();
        Assert.Equal(1, Statistic.Instance.startSessions);
        // The second run turns the wait screen off, and that queue's end turns loading off.
        TaskController.Instance.RunTaskQueue();
        Assert.False(syncer.waitScreen.enabled);
        Assert.False(syncer.loading.enabled);
        Assert.True(automove.enableAutomove);

        // Creating a ShootInProgress is expected to push SHOOT onto the partner pawn and send a
        // Shoot() call over the network.
        new GameObject("Shot").AddComponent<ShootInProgress>();
        Assert.Equal(NetworkPawn.PawnAnimationState.SHOOT, pawn.stateStack.First.Value);
        Assert.Contains("Shoot()", Network.sent);

        // The HUD coming up (a screen hidden) ends the player: game over, and the session is left.
        syncer.waitScreen.show = false;
        Assert.True(syncer.gameOver.gameObject.activeSelf);
        Assert.Equal(1, gameOvers);
        // isServer being false after game over shows that the session was closed.
        Assert.False(Network.isServer);

        Application.LoadLevel("Lobby");
        // Syncer must survive loading Lobby; a destroyed Unity Object converts to false.
        Assert.True(syncer);
    }

    [Fact]
    public void RpcsMoveThePartnersFigureEndTheGameOnceAndPauseIt()
    {
        StartLevel(true);
        // The first SyncPosition spawns the partner figure from networkPrefab, tagged
        // NetworkPlayer, and places it; the second only moves the same figure.
        player.SendMessage("SyncPosition", new Vector3(1, 2, 3));
        GameObject figure = GameObject.FindGameObjectWithTag(Tags.NetworkPlayer);
        Assert.Same(pawn.networkInstance, figure);
        Assert.Equal(new Vector3(1, 2, 3), figure.transform.position);
        Assert.NotNull(figure.transform.FindChild("Pelvis/Spine/Spine1/Spine2/RightShoulder/RightArm/RightForeArm/Spear"));
        player.SendMessage("SyncPosition", new Vector3(4, 5, 6));
        Assert.Single(GameObject.FindGameObjectsWithTag(Tags.NetworkPlayer));
        Assert.Equal(new Vector3(4, 5, 6), figure.transform.position);

        // The partner's setup: a fresh figure replaces the old one, with the partner's gender and gear.
        Renderer[] looks = { new GameObject("Look0").AddComponent<Renderer>(), new GameObject("Look1").AddComponent<Renderer>() };
        looks[1].material = new Material();
        pawn.gameObject.AddComponent<Gear>().gear = looks;
        Wearable[] vests = { new Wearable { name = "vest0" }, new Wearable { name = "vest1" } };
        pawn.genderModels = new[] { new GenderGear(), new GenderGear { gear = new[] { new JaggedWearable { data = vests } } } };
        GameObject vest = new GameObject("vest1");
        vest.transform.parent = new GameObject("Dressed") { tag = Tags.Gear }.transform;
        vest.SetActive(false);
        // Sends three animation names, 1 and the gear ids. The assertions below expect the old
        // figure destroyed, a new one spawned with the spear, the spear prefab taking looks[1]'s
        // material and the inactive vest1 shown again.
        pawn.gameObject.AddComponent<NetworkView>().RPC("BroadcastPawnSetup", RPCMode.All, "idle", "swim", "fire", 1, new[] { 1, 0, 0 });
        // figure converts to false because the old instance has been destroyed.
        Assert.False(figure);
        Assert.Same(pawn.networkInstance, GameObject.FindGameObjectWithTag(Tags.NetworkPlayer));
        Assert.NotNull(pawn.networkInstance.transform.FindChild("Pelvis/Spine/Spine1/Spine2/RightShoulder/RightArm/RightForeArm/Spear"));
        Assert.Same(looks[1].material, pawn.spear.prefab.renderer.material);
        Assert.True(vest.activeSelf);

        // EndGame is sent twice, but a score of 10 shows the win was counted once.
        player.SendMessage("EndGame", "win");
        player.SendMessage("EndGame", "win");
        Assert.Equal(10, player.GetComponent<Player>().objectiveData.Score);

        // Pausing stops time and puts the idle clip on layer 1; unpausing brings the time scale
        // back to 1.
        player.SendMessage("PauseGame", true);
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(1, player.animation["idle"].layer);
        player.SendMessage("PauseGame", false);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void PlayerIsEndedWithoutASessionAndWhenThePeerLeaves()
    {
        StartLevel(false);
        Assert.True(syncer.gameOver.gameObject.activeSelf);
        Assert.Equal(1, gameOvers);

        StartLevel(true);
        Assert.Equal(0, gameOvers);
        // The state starts at LOST_BY_SELF, so the LOST_BY_PEER asserted below must come from the
        // disconnect handling.
        syncer.connectionLost.state = ConnectionLostController.State.LOST_BY_SELF;
        player.SendMessage("OnPlayerDisconnected", new NetworkPlayer());
        Assert.True(syncer.connectionLost.gameObject.activeSelf);
        Assert.Equal(ConnectionLostController.State.LOST_BY_PEER, syncer.connectionLost.state);
        Assert.Equal(1, gameOvers);
    }

    /// <summary>
    /// Creates a screen named after its type, both disabled and inactive, so the assertions can
    /// tell what the session switched on.
    /// </summary>
    static T Screen<T>() where T : MenuController
    {
        var screen = new GameObject(typeof(T).Name).AddComponent<T>();
        screen.enabled = false;
        screen.gameObject.SetActive(false);
        return screen;
    }
}
