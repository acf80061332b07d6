/*
 * Clicks through the UI by UIRoot paths and checks which views the show dump lists: the loading
 * screen between views, scene choice, events fired on GlobalEventSystem, a locked map behind an
 * age check and the store, a failing save, and the device language. State is shared through
 * singletons such as SceneModel and SaveManager and through the static paid flag on AppStore. For
 * that reason, the purchase test puts the flag back in a finally block so that later runs see an
 * unpaid store.
 */
using System.IO;
using Game.Core;
using Game.Main.Model;
using Game.Manager;
using Store;
using Xunit;

public class ViewTests
{
    private static string[] EnterYear(string year)
    {
        // There is one click per digit plus the final ok. For example, "1980" gives btn_1, btn_9,
        // btn_8, btn_0, then btn_ok.
        string[] clicks = new string[year.Length + 1];
        for (int i = 0; i < year.Length; i++)
        {
            clicks[i] = "click UIRoot/ValidationView/btn_" + year[i];
        }
        clicks[year.Length] = "click UIRoot/ValidationView/btn_ok";
        return clicks;
    }

    [Fact]
    public void NavigationOpensOneViewAtATimeWithTheLoadingScreenBetween()
    {
        using (GameRun run = new GameRun())
        {
            // Only ten waits pass after play, which is short enough to catch the loading screen
            // still open.
            run.Run("wait 300", "click UIRoot/MainView/btn_play", "wait 10");
            Assert.Contains("view UIRoot/LoadingView", run.Run("show"));
            string map = run.Run("wait 150", "show");
            Assert.Contains("view UIRoot/MapView", map);
            Assert.DoesNotContain("LoadingView", map);
            Assert.DoesNotContain("view UIRoot/MainView", map);
            run.Run("click UIRoot/MapView/btn_scene_3", "wait 150");
            Assert.Contains("view UIRoot/GameView", run.Run("show"));
            // Going home and then choosing scene 1 opens a game view with no lock part and closes
            // the map.
            run.Run("click UIRoot/GameView/btn_home", "wait 150", "click UIRoot/MapView/btn_scene_1", "wait 150");
            string game = run.Run("show");
            Assert.Contains("view UIRoot/GameView", game);
            Assert.DoesNotContain("GameView/lock", game);
            Assert.DoesNotContain("MapView", game);
            run.Run("click UIRoot/GameView/btn_home", "wait 150", "click UIRoot/MapView/btn_back", "wait 150");
            string main = run.Run("show");
            Assert.Contains("view UIRoot/MainView", main);
            Assert.DoesNotContain("MapView", main);
        }
    }

    [Fact]
    public void GlobalTransferEventsChangeTheScene()
    {
        using (GameRun run = new GameRun())
        {
            run.Run("wait 300");
            // The event carries the target scene. The model records that the change came by
            // elevator, and a game view opens.
            GlobalEventSystem.Fire(new BaseEvent("game.change_scene_by_elevator", SceneType.SCENE_2));
            run.Run("wait 150");
            Assert.True(Singleton<SceneModel>.Instance.isElevatorTransfer);
            Assert.Contains("view UIRoot/GameView", run.Run("show"));
        }
    }

    [Fact]
    public void TouchEventsBlockTheSceneAndTheGameView()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(1);
            Assert.DoesNotContain("UIRoot/GameView/mask", run.Run("show"));
            // Turning UI touch off puts a mask part over the game view, and turning it back on
            // removes it.
            GlobalEventSystem.Fire(new BaseEvent("game.can_touch_ui", false));
            Assert.Contains("part UIRoot/GameView/mask", run.Run("show"));
            GlobalEventSystem.Fire(new BaseEvent("game.can_touch_ui", true));
            Assert.DoesNotContain("UIRoot/GameView/mask", run.Run("show"));
            GlobalEventSystem.Fire(new BaseEvent("game.can_touch_scene", false));
            // With scene touch off, the drag leaves the ball at its start point.
            run.Drag("2 -2", "3 0", "4 1");
            Assert.Contains("ball_1_2/Model at (2, -2,", run.Run("show"));
        }
    }

    [Fact]
    public void LockedMapStaysLockedWhenTheStoreAnswersUnpaid()
    {
        using (GameRun run = new GameRun())
        {
            // Scene 6 opens behind a lock with an unlock button.
            run.Run("wait 300", "click UIRoot/MainView/btn_play", "wait 150", "click UIRoot/MapView/btn_scene_6", "wait 150");
            Assert.Contains("button UIRoot/GameView/lock/btn_unlock", run.Run("show"));
            run.Run("click UIRoot/GameView/lock/btn_unlock", "wait 5");
            // A child's year is refused and the check stays open.
            run.Run(EnterYear("2020"));
            Assert.Contains("view UIRoot/ValidationView", run.Run("show"));
            // An adult year closes the check, but the store answers unpaid, so the lock stays and
            // nothing is saved as unlocked.
            run.Run(EnterYear("1980"));
            string show = run.Run("show");
            Assert.DoesNotContain("ValidationView", show);
            Assert.Contains("button UIRoot/GameView/lock/btn_unlock", show);
            Assert.False(Singleton<SaveManager>.Instance.IsUnlock);
            // Restore from the main view goes through the same check and store.
            run.Run("click UIRoot/GameView/btn_home", "wait 150", "click UIRoot/MapView/btn_back", "wait 150");
            run.Run("click UIRoot/MainView/btn_restore", "wait 5");
            run.Run(EnterYear("1980"));
            Assert.False(Singleton<SaveManager>.Instance.IsUnlock);
        }
    }

    [Fact]
    public void PaidPurchaseUnlocksTheMapAndIsSaved()
    {
        using (GameRun run = new GameRun())
        {
            // The flag is static, so it has to be reset even when an assertion fails.
            AppStore.SetPaidForTest(true);
            try
            {
                run.Run("wait 300", "click UIRoot/MainView/btn_play", "wait 150", "click UIRoot/MapView/btn_scene_6", "wait 150");
                run.Run("click UIRoot/GameView/lock/btn_unlock", "wait 5");
                run.Run(EnterYear("1990"));
                string show = run.Run("show");
                Assert.DoesNotContain("GameView/lock", show);
                Assert.DoesNotContain("ValidationView", show);
            }
            finally
            {
                AppStore.SetPaidForTest(false);
            }
            // IsUnlock still being true after Restart shows that the purchase was written to the
            // save.
            run.Restart();
            Assert.True(Singleton<SaveManager>.Instance.IsUnlock);
        }
    }

    [Fact]
    public void FailedSaveShowsTheMessageViewUntilItsButton()
    {
        // A file is created at this path, so a save folder under it cannot be created and every
        // write fails.
        string blocker = Path.Combine(Path.GetTempPath(), "game-tests", Path.GetRandomFileName());
        Directory.CreateDirectory(Path.GetDirectoryName(blocker));
        File.WriteAllText(blocker, "");
        using (GameRun run = new GameRun(Path.Combine(blocker, "save")))
        {
            // The first start writes the game version, which fails here.
            // It stays above the views that open after it.
            string show = run.Run("wait 300", "show");
            // The message view comes later in the dump than the main view.
            Assert.True(show.IndexOf("view UIRoot/MessageView") > show.IndexOf("view UIRoot/MainView"));
            run.Run("click UIRoot/MessageView/btn_ok", "wait 2");
            Assert.DoesNotContain("MessageView", run.Run("show"));
        }
    }

    [Fact]
    public void ViewsShowTheDeviceLanguage()
    {
        // The second argument sets the language the game treats as the device's.
        using (GameRun run = new GameRun(null, "Russian"))
        {
            Assert.Contains("text \"Разблокировать все\" UIRoot/MainView/btn_unlock/txt", run.Run("wait 300", "show"));
            string map = run.Run("click UIRoot/MainView/btn_play", "wait 150", "show");
            Assert.Contains("text \"на телестудии новостей\" UIRoot/MapView/btn_scene_3/txt", map);
            // Russian names five scenes, the street last; the sixth still gets its button.
            Assert.Contains("text \"на улице\" UIRoot/MapView/btn_scene_5/txt", map);
            // The sixth button gets empty text instead of a missing label.
            Assert.Contains("text \"\" UIRoot/MapView/btn_scene_6/txt", map);
        }
        // A language the engine doesn't know starts in English.
        using (GameRun run = new GameRun(null, "Polish"))
        {
            // The Polish run gets the same English text as the default start.
            Assert.Contains("text \"Unlock all\" UIRoot/MainView/btn_unlock/txt", run.Run("wait 300", "show"));
        }
    }
}
