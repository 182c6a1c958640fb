/*
 * Builds screens whose show and hide run chains of decorators, each linked to the next through its
 * decorator field, and checks what each link does: hide a tip unless a location is bought, save
 * the best time, play a looping sound, move a path-following element, switch objects off. Level
 * scenes are made through Host.Scene so a reload rebuilds them. The builders assign the test's
 * locals, so after a reload those locals name the new scene's objects. The GODriver tests step
 * frames so the element can reach the end of its path.
 */
using System;
using UnityEngine;

namespace GameTests;

using Xunit;

public class DecoratorTests
{
    [Fact]
    public void ShowRunsThePreChainInOrderAndHideRunsThePostChain()
    {
        Host.Reset();
        Statistic statistic = null;
        AudioSource background = null;
        // One clip object is shared by the sound manager and the assertions, so comparing
        // effect.clip with laser checks that it is the same clip.
        AudioClip laser = new AudioClip();
        GameObject disabled = null, tip = null;
        HUDController screen = null;
        Host.Scene("Level", () =>
        {
            new GameObject("Constants").AddComponent<Constants>();
            statistic = new GameObject("Statistic").AddComponent<Statistic>();
            statistic.currentLevel = Level.Type.Lagoon;
            // Show saves this 42.7 as 42; the 9 set later is saved as 9 on hide.
            statistic.shipTime = 42.7f;
            SoundManager sound = new GameObject("Sound").AddComponent<SoundManager>();
            sound.clips = new[] { laser };
            sound.background = background = sound.gameObject.AddComponent<AudioSource>();
            background.Play();
            // The sound effect's source is looked up on this object, which also holds a GameData
            // child.
            disabled = new GameObject("DisabledGameData");
            disabled.AddComponent<DisabledGameData>();
            new GameObject("GameData").AddComponent<GameData>().transform.parent = disabled.transform;
            tip = new GameObject("Tip");
            screen = new GameObject("Screen").AddComponent<HUDController>();
            ShowIfBought ifBought = screen.gameObject.AddComponent<ShowIfBought>();
            ifBought.scene = Level.Type.DeepWater;
            ifBought.root = tip;
            SoundDecorator soundDecorator = screen.gameObject.AddComponent<SoundDecorator>();
            soundDecorator.clip = SoundManager.Clip.laser;
            soundDecorator.useLoop = true;
            // Pre chain: ShowIfBought, then SaveDataDecorator, then SoundDecorator. Post chain:
            // ShowDecorator, then a second SaveDataDecorator.
            screen.preDecorator = ifBought;
            ifBought.decorator = screen.gameObject.AddComponent<SaveDataDecorator>();
            ifBought.decorator.decorator = soundDecorator;
            screen.postDecorator = screen.gameObject.AddComponent<ShowDecorator>();
            screen.postDecorator.decorator = screen.gameObject.AddComponent<SaveDataDecorator>();
        });
        Host.Start("Level");
        int shown = 0, hidden = 0;
        Action<MenuController> onShown = mc => shown++, onHidden = mc => hidden++;
        // shouldBeShown and shouldBeHidden are static events; the handlers are removed in finally
        // so they never count events of later tests.
        MenuController.shouldBeShown += onShown;
        MenuController.shouldBeHidden += onHidden;
        try
        {
            // With DeepWater not bought, showing hides the tip, saves the best time, plays the
            // laser clip looping on the source of the disabled object, stops the background music
            // and raises shouldBeShown once.
            screen.show = true;
            Assert.False(tip.activeSelf);
            Assert.Equal(42, PlayerPrefs.GetInt("LevelDataLagoonBestTime"));
            AudioSource effect = disabled.GetComponent<AudioSource>();
            Assert.True(effect.clip == laser && effect.loop && effect.isPlaying);
            Assert.False(background.isPlaying);
            Assert.Equal(1, shown);

            statistic.shipTime = 9f;
            screen.show = false;
            Assert.False(screen.gameObject.activeSelf);
            Assert.Equal(9, PlayerPrefs.GetInt("LevelDataLagoonBestTime"));
            Assert.Equal(1, hidden);

            tip.SetActive(true);
            // With DeepWater marked bought by a 1 in levelAccess, the tip stays active on the next
            // show.
            statistic.levelAccess[(int)Level.Type.DeepWater] = 1;
            screen.show = true;
            Assert.True(tip.activeSelf);

            // The shared source went with the old level; the reloaded one gets its own.
            Application.LoadLevel("Level");
            screen.show = true;
            effect = disabled.GetComponent<AudioSource>();
            Assert.True(effect.clip == laser && effect.loop && effect.isPlaying);
        }
        finally
        {
            MenuController.shouldBeShown -= onShown;
            MenuController.shouldBeHidden -= onHidden;
        }
    }

    [Fact]
    public void ShowGODecoratorPutsItsControllerAndTheListedObjectsInTheRequestedState()
    {
        Host.Reset();
        HUDController screen = new GameObject("Screen").AddComponent<HUDController>();
        ShowGODecorator showGO = screen.gameObject.AddComponent<ShowGODecorator>();
        showGO.delegated = new GameObject("Menu").AddComponent<ChoosingController>();
        showGO.goes = new[] { new GameObject("Tip").AddComponent<GOLocalization>() };
        screen.preDecorator = showGO;
        // With ShowGODecorator as the only decorator, showing the screen leaves both its delegated
        // controller and each listed object inactive.
        screen.show = true;
        Assert.False(showGO.delegated.gameObject.activeSelf);
        Assert.False(showGO.goes[0].gameObject.activeSelf);
    }

    [Fact]
    public void GODriverStopsAtThePathsEndAndReportsTheArrivalOnce()
    {
        Host.Reset();
        ElementPath a = null, end = null;
        GODriver driver = null;
        Host.Scene("Level", () =>
        {
            new GameObject("Timer").AddComponent<ClockTimer>();
            a = new GameObject("A").AddComponent<ElementPath>();
            end = new GameObject("End").AddComponent<ElementPath>();
            // A one-step path from A to End; six frames are enough for the driver to finish it.
            a.pathNode = new[] { end.gameObject };
            driver = Driver();
            driver.node = a;
        });
        Host.Start("Level");
        int stops = 0;
        // Added after the scene starts, the handler counts how often arrival is reported; it must
        // be once, not once per frame at the end.
        driver.MoveStoped += d => stops++;
        Host.Step(6);
        Assert.Same(end, driver.node);
        Assert.Equal(1, stops);
    }

    [Fact]
    public void MoveDecoratorMovesTheElementOnlyWhenItsScreenShowsOrHides()
    {
        Host.Reset();
        ElementPath a = null, b = null, c = null;
        GODriver driver = null;
        HUDController screen = null;
        ChoosingController other = null;
        Host.Scene("Level", () =>
        {
            new GameObject("Timer").AddComponent<ClockTimer>();
            a = new GameObject("A").AddComponent<ElementPath>();
            // A sits at (5, 0, 0) so the interpolator's target can be checked against it; B and C
            // stay at the origin.
            a.transform.position = new Vector3(5, 0, 0);
            b = new GameObject("B").AddComponent<ElementPath>();
            c = new GameObject("C").AddComponent<ElementPath>();
            // A leads to B and C, and B and C lead back to A.
            a.pathNode = new[] { b.gameObject, c.gameObject };
            b.pathNode = c.pathNode = new[] { a.gameObject };
            driver = Driver();
            other = new GameObject("Other").AddComponent<ChoosingController>();
            screen = new GameObject("Screen").AddComponent<HUDController>();
            PreMoveDecorator preMove = screen.gameObject.AddComponent<PreMoveDecorator>();
            preMove.ePath = a;
            preMove.goDriver = driver;
            MoveDecorator move = screen.gameObject.AddComponent<MoveDecorator>();
            move.delay = -1;
            move.goDrimer = driver;
            // Only this screen is listed, with A as its path; showing and hiding other later must
            // not move the element.
            move.pathes = new[] { new MoveDecorator.Data { mc = screen, ePath = a } };
            preMove.decorator = move;
            screen.preDecorator = preMove;
        });
        Host.Start("Level");
        int stops = 0;
        driver.MoveStoped += d => stops++;

        screen.show = true;
        Assert.Same(a, driver.node);
        // The interpolator's private field "to" is read through reflection and must equal A's
        // position.
        object to = typeof(IMoveInterp).GetField("to", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(driver.move);
        Assert.Equal(new Vector3(5, 0, 0), (Vector3)to);
        Host.Step(3);
        Assert.True(stops > 0);

        // A particle system put under the screen before a hide or a show is asserted to be playing
        // afterwards.
        ParticleSystem bubbles = new GameObject("Bubbles").AddComponent<ParticleSystem>();
        bubbles.transform.parent = screen.transform;
        // Hiding from A ends on B, and the next show on C, the first and last nodes of A's path.
        screen.show = false;
        Assert.Same(b, driver.node);
        Assert.True(bubbles.isPlaying);
        ParticleSystem foam = new GameObject("Foam").AddComponent<ParticleSystem>();
        foam.transform.parent = screen.transform;
        screen.show = true;
        Assert.Same(c, driver.node);
        Assert.True(foam.isPlaying);
        other.show = true;
        other.show = false;
        Assert.Same(c, driver.node);

        // On the ring A <-> B both ends of A's path are B; a handler added again on each show
        // would move the element a node further each time.
        a.pathNode = new[] { b.gameObject };
        b.pathNode = new[] { a.gameObject };
        // Each round steps three frames and hides, then steps three frames and shows; the element
        // must stay on B every time.
        for (int i = 0; i < 3; i++)
        {
            Host.Step(3);
            screen.show = false;
            Assert.Same(b, driver.node);
            Host.Step(3);
            screen.show = true;
            Assert.Same(b, driver.node);
        }
    }

    /// <summary>An element with its driver, moved and turned by linear interpolators.</summary>
    static GODriver Driver()
    {
        // Move and rot are two separate LinearInterp components on the same object, and the driver
        // moves the element's own transform.
        GameObject element = new GameObject("Element");
        GODriver driver = element.AddComponent<GODriver>();
        driver.move = element.AddComponent<LinearInterp>();
        driver.rot = element.AddComponent<LinearInterp>();
        driver.target = element.transform;
        return driver;
    }
}
