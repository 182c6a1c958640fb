/*
 * Checks posting of a level's result to local leaderboards: a posting screen whose PostDecorator
 * hands the Statistic's count, weight and level to a Publisher, the board's store of one result
 * per level, and a SynchronizeDecorator that clears a published mark so the board is posted again.
 * Leaderboard.Instance is a static list of boards, cleared before the tests that read it by index.
 * Boards are named "global", the name also used with IsPublished and the published key.
 */
using UnityEngine;

namespace GameTests;

using Xunit;

public class LeaderboardTests
{
    /// <summary>
    /// Builds and starts a level with a Statistic of count 3 and weight 2.5 at Lagoon, a board only
    /// when withBoard is true, and a posting screen, then shows the screen so the post is made
    /// before it returns.
    /// </summary>
    static PostingController OpenLevel(bool withBoard)
    {
        PostingController screen = null;
        Host.Scene("Level", () =>
        {
            Statistic statistic = new GameObject("Statistic").AddComponent<Statistic>();
            statistic.count = 3;
            statistic.weight = 2.5f;
            statistic.currentLevel = Level.Type.Lagoon;
            if (withBoard)
                new GameObject("global").AddComponent<LocalLeaderboard>();
            screen = new GameObject("Posting").AddComponent<PostingController>();
            screen.uitvText = new GameObject("Text").AddComponent<UITextView>();
            screen.uivWait = new GameObject("Wait").AddComponent<UIView>();
            screen.uivOk = new GameObject("Ok").AddComponent<UIView>();
            // The text view ends with one of these two strings, depending on whether the post was
            // taken.
            screen.success = "success";
            screen.fail = "fail";
            PostDecorator post = screen.gameObject.AddComponent<PostDecorator>();
            post.publisher = screen.gameObject.AddComponent<Publisher>();
            screen.preDecorator = post;
        });
        Host.Start("Level");
        screen.show = true;
        return screen;
    }

    [Fact]
    public void ShowingThePostingScreenPostsTheResultToTheLiveBoardsOrSaysItFailed()
    {
        Host.Reset();
        Leaderboard.Instance.Clear();
        PostingController screen = OpenLevel(true);

        Assert.Equal("success", screen.uitvText.text);
        Assert.True(screen.uivOk.gameObject.activeSelf);
        Assert.False(screen.uivWait.gameObject.activeSelf);
        // The first board in the static list holds the posted result under the level's name.
        Statistic.Result result = ((LocalLeaderboard)Leaderboard.Instance[0]).results["Lagoon"];
        Assert.Equal(3, result.count);
        Assert.Equal(2.5f, result.weight);
        Assert.True(screen.GetComponent<Publisher>().IsPublished("global"));

        // The destroyed board is no longer live: nothing takes the result.
        Host.Reset();
        screen = OpenLevel(false);

        Assert.Equal("fail", screen.uitvText.text);
        Assert.False(screen.GetComponent<Publisher>().IsPublished("global"));
    }

    [Fact]
    public void LocalLeaderboardKeepsOneResultPerLevelAndAFreshBoardReadsThemBack()
    {
        Host.Reset();
        Leaderboard.Instance.Clear();
        LocalLeaderboard board = null;
        Host.Scene("Level", () => board = new GameObject("global").AddComponent<LocalLeaderboard>());
        Host.Start("Level");
        // Lagoon is posted twice, and the later result, count 3 and weight 2.5, is the one kept.
        board.Post(new Statistic.Result(1, 1.5f, Level.Type.Lagoon));
        board.Post(new Statistic.Result(3, 2.5f, Level.Type.Lagoon));
        board.Post(new Statistic.Result(4, 7.25f, Level.Type.Dino));
        board.Post(new Statistic.Result(2, 1f, Level.Type.IceWater));
        // IceWater is deleted, so Lagoon and Dino remain, in the order they were first posted.
        board.DeleteResult(Level.Type.IceWater);
        // The reload runs the builder again and reassigns board, so the assertions read a new
        // board, not the one posted to.
        Application.LoadLevel("Level");

        Assert.Equal(new[] { "Lagoon", "Dino" }, board.results.Keys);
        Assert.Equal(3, board.results["Lagoon"].count);
        Assert.Equal(2.5f, board.results["Lagoon"].weight);
        Assert.Equal(Level.Type.Dino, board.results["Dino"].location);
        Assert.Equal(4, board.results["Dino"].count);
        Assert.Equal(7.25f, board.results["Dino"].weight);
    }

    [Fact]
    public void SynchronizeDecoratorClearsThePublishedMarkAndTheGlobalBoardPostsAgain()
    {
        Host.Reset();
        Leaderboard.Instance.Clear();
        // The published mark for "global" is stored before the scene starts, and once the scene
        // has started it reads as not published.
        PlayerPrefs.SetInt("global" + Leaderboard.PUBLISHED_KEY, 1);
        Statistic statistic = null;
        Publisher publisher = null;
        HUDController screen = null;
        Host.Scene("Level", () =>
        {
            statistic = new GameObject("Statistic").AddComponent<Statistic>();
            statistic.count = 3;
            statistic.currentLevel = Level.Type.Lagoon;
            LocalLeaderboard board = new GameObject("global").AddComponent<LocalLeaderboard>();
            screen = new GameObject("Leaderboards").AddComponent<HUDController>();
            publisher = screen.gameObject.AddComponent<Publisher>();
            SynchronizeDecorator sync = screen.gameObject.AddComponent<SynchronizeDecorator>();
            // The decorator's leaderboard and publisher fields are private and are filled by
            // Host.Set.
            Host.Set(sync, "leaderboard", board);
            Host.Set(sync, "publisher", publisher);
            screen.preDecorator = sync;
        });
        Host.Start("Level");
        Assert.False(publisher.IsPublished("global"));
        // Nothing has set a ship time yet, so shipTime is positive infinity.
        Assert.True(float.IsPositiveInfinity(statistic.shipTime));

        // Showing synchronizes: the board gets the Lagoon result with count 3, and the published
        // mark is set again.
        screen.show = true;
        Assert.True(publisher.IsPublished("global"));
        Assert.Equal(3, ((LocalLeaderboard)Leaderboard.Instance[0]).results["Lagoon"].count);
        // A second showing after the successful post listens to the publisher once.
        screen.show = true;
        // onPosted is read through reflection; a single invocation entry means the second show
        // added no second listener.
        var listeners = (System.Delegate)typeof(Publisher).GetField("onPosted", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(publisher);
        Assert.Single(listeners.GetInvocationList());
    }
}
