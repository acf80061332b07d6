/*
 * Scene-level tests through GameRun. They cover how items are shown and fall, how state lasts when
 * the player leaves the scene through the UI buttons and across restarts, how a background drag
 * scrolls the camera, how items still in motion at quit are saved, how the stacking order is kept,
 * and how night stays in the sun's own scene. Each show line gives the sprite, its tint and its
 * path with the position, so one line checks what is shown and where it is.
 */
using Game.Core;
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
            // The ball is in Layer0 and the table in Layer1.
            Assert.Contains("sprite ball_1_sprite color=(1,1,1,1) Map_1/Layer0/ball_1_2/Model at (2, -2,", show);
            Assert.Contains("sprite table_1_sprite color=(1,1,1,1) Map_1/Layer1/table_1_1/Model at (-3, -2,", show);
            // The picture's tap shows its next sprite.
            Assert.Contains("sprite picture_1_b", run.Run("tap 0 1", "show"));
            // Released in the air, the ball falls to the floor below.
            run.Run("press 2 -2", "move 3 0", "move 4 1", "release 4 1");
            // Just after the release at y 1, the ball is still falling, so its y reads "0." and
            // has not yet reached the floor.
            Assert.Contains("ball_1_2/Model at (4, 0.", run.Run("show"));
            // After 60 waits it rests on the floor at y -2.
            Assert.Contains("ball_1_2/Model at (4, -2,", run.Run("wait 60", "show"));
        }
    }

    [Fact]
    public void ItemsAreWhereTheyWereLeftAfterLeavingAndAfterARestart()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(1);
            run.Run("tap 0 1");
            run.Drag("2 -2", "0 0", "4 -1");
            // Leaves to the map with the home button and comes back through the scene 1 button,
            // waiting after each click.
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
    public void BackgroundDragScrollsTheCameraWithinTheMap()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(2);
            float share = -1;
            // share starts at -1, so the later checks also show that the event fired. The handler
            // casts evt.Parameters to a float.
            Singleton<CameraManager>.Instance.Bind("game.camera_pos_change", evt => share = (float)evt.Parameters);
            run.Run("press 5 5", "move 3 5");
            // A drag of 2 to the left moves the camera to x 2.
            Assert.Equal(2f, Singleton<CameraManager>.Instance.GetPosition().x, 3);
            // After that small scroll, the share must lie strictly between 0.5 and 1.
            Assert.True(share > 0.5f && share < 1f);
            // Far past the map's edge, the camera stops there.
            run.Run("move -30 5", "release -30 5");
            // The camera stops at the map's edge, so the share is exactly 1.
            Assert.Equal(1f, share);
        }
    }

    [Fact]
    public void ItemsInMotionAtQuitAreSavedWhereTheyComeToRest()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(1);
            // The apple falls to the table, the ball to the floor, the chocolate is still held and
            // the stethoscope on its way back to its box when the game quits.
            run.Run("press 10 -3.5", "move 3 0", "move -3 3", "release -3 3", "press 2 -2", "move 2 3", "release 2 3", "press 4 -2", "move 4 3");
            run.Restart();
            run.OpenScene(1);
            // The short wait after the last release lets the stethoscope start its way back, and
            // the restart comes before it arrives.
            run.Run("press 40 -3.5", "move 30 -3", "move 26 -2.6", "release 26 -2.6", "wait 30", "press 26 -2.3", "move 26 -1", "move 20 0.5", "release 20 0.5", "wait 3");
            run.Restart();
            run.OpenScene(1);
            // After the reload, everything must come to rest within 60 waits at the place where it
            // was heading.
            string show = run.Run("wait 60", "show");
            Assert.Contains("table_1_1/Model/Platform/apple_1_20/Model at (-3, -1.5,", show);
            Assert.Contains("Layer0/ball_1_2/Model at (2, -2,", show);
            Assert.Contains("Layer0/chocolate_1_3/Model at (4, -2,", show);
            Assert.Contains("stethoscopebox_1_41/Model/Platform/stethoscope_1_43/Model", show);
        }
    }

    [Fact]
    public void StackingOrderSurvivesARestart()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(1);
            // Puts two items on the table, the ball last.
            run.Drag("4 -2", "-3 1");
            run.Drag("2 -2", "-3 2");
            run.Restart();
            run.OpenScene(1);
            // The ball, put on the table last, is still the one in front.
            Assert.Contains("Layer0/ball_1_2/Model at (-3, 2,", run.Run("press -3 -1.5", "move -3 2", "show"));
        }
    }

    [Fact]
    public void NightStaysInTheSceneOfTheSun()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(4);
            // A shorter wait after tapping the sun than in the full-night tests leaves the mask at
            // alpha 0.5.
            Assert.Contains("sprite light_mask color=(0,0,0,0.5)", run.Run("tap 0 3.5", "wait 120", "show"));
            run.Run("click UIRoot/GameView/btn_home", "wait 150", "click UIRoot/MapView/btn_scene_3", "wait 150");
            // Scene 3 must show no night at all, with mask alpha 0.
            Assert.Contains("sprite light_mask color=(0,0,0,0)", run.Run("show"));
        }
    }
}
