using Game.Core;
using Game.Main.View;
using Game.Manager;
using Xunit;

public class SceneTests
{
    [Fact]
    public void SceneShowsItsItemsThatDragDropAndTap()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(1);
            string show = run.Run("show");
            Assert.Contains("sprite ball_1_sprite color=(1,1,1,1) order=Default:0 Map_1/Layer0/ball_1_2/Model at (2, -2,", show);
            Assert.Contains("sprite table_1_sprite color=(1,1,1,1) order=Default:0 Map_1/Layer1/table_1_1/Model at (-3, -2,", show);
            // The picture's tap shows its next sprite.
            Assert.Contains("sprite picture_1_b", run.Run("tap 0 1", "show"));
            // Released in the air, the ball falls to the floor below.
            run.Run("press 2 -2", "move 3 0", "move 4 1", "release 4 1");
            Assert.Contains("ball_1_2/Model at (4, 0.", run.Run("show"));
            Assert.Contains("ball_1_2/Model at (4, -2,", run.Run("wait 60", "show"));
        }
    }

    [Fact]
    public void ItemsAreWhereTheyWereLeftAfterLeavingAndAfterARestart()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(1);
            run.Run("tap 0 1", "press 2 -2", "move 0 0", "move 4 -1", "release 4 -1", "wait 60");
            run.Run("click UIRoot/GameView/btn_home", "wait 150", "click UIRoot/MapView/btn_scene_1", "wait 150");
            string again = run.Run("show");
            Assert.Contains("ball_1_2/Model at (4, -2,", again);
            Assert.Contains("sprite picture_1_b", again);
            run.Restart();
            run.OpenScene(1);
            string restarted = run.Run("show");
            Assert.Contains("ball_1_2/Model at (4, -2,", restarted);
            Assert.Contains("sprite picture_1_b", restarted);
        }
    }

    [Fact]
    public void RemovedItemStaysRemovedAfterARestart()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(1);
            uint index = Singleton<Scene>.Instance.GetItemById("ball_1").archiveData.index;
            GlobalEventSystem.Fire(new BaseEvent("game.remove_item", index));
            Assert.DoesNotContain("ball_1", run.Run("wait 1", "show"));
            run.Restart();
            run.OpenScene(1);
            string show = run.Run("show");
            Assert.DoesNotContain("ball_1", show);
            Assert.Contains("chocolate_1", show);
        }
    }

    [Fact]
    public void BackgroundDragScrollsTheCameraWithinTheMap()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(2);
            float share = -1;
            Singleton<CameraManager>.Instance.Bind("game.camera_pos_change", evt => share = (float)evt.Parameters);
            run.Run("press 5 5", "move 3 5");
            Assert.Equal(2f, Singleton<CameraManager>.Instance.GetPosition().x, 3);
            Assert.True(share > 0.5f && share < 1f);
            // Far past the map's edge, the camera stops there.
            run.Run("move -30 5", "release -30 5");
            Assert.Equal(1f, share);
        }
    }
}
