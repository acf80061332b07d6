using Xunit;

public class PlacementTests
{
    [Fact]
    public void ItemOnATableMovesWithItFallsWhenTakenOffAndIsSavedThere()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(1);
            run.Run("press 2 -2", "move 0 0", "move -3 0", "release -3 0", "wait 60");
            Assert.Contains("table_1_1/Model/Platform/ball_1_2/Model at (-3, -1.5,", run.Run("show"));
            // The table is dragged by its foot; the ball goes along.
            run.Run("press -3 -2.3", "move 0 -2.3", "move 1 -2.3", "release 1 -2.3", "wait 60");
            Assert.Contains("table_1_1/Model/Platform/ball_1_2/Model at (1, -1.5,", run.Run("show"));
            run.Restart();
            run.OpenScene(1);
            Assert.Contains("table_1_1/Model/Platform/ball_1_2/Model at (1, -1.5,", run.Run("show"));
            run.Run("press 1 -1.3", "move 2 0", "move 3 1", "release 3 1", "wait 60");
            Assert.Contains("Map_1/Layer0/ball_1_2/Model at (3, -2,", run.Run("show"));
        }
    }

    [Fact]
    public void PlacementRulesTakeWhatTheyAllowAndRefuseTheRest()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(2);
            // A swim ring takes only its one kind (the duck), not a ball.
            run.Run("press 0 -2", "move 3 0", "move 6 0", "release 6 0", "wait 60");
            Assert.Contains("Map_2/Layer0/ball_1_5/Model at (6, -2,", run.Run("show"));
            run.Run("press 6 -2", "move 0 0", "move -1 0", "release -1 0", "wait 60");
            run.Run("press -2 -2", "move 3 0", "move 6 0", "release 6 0", "wait 60");
            Assert.Contains("swim_ring_1_8/Model/Platform/duck_1_4/Model", run.Run("show"));
            // A special platform takes only what comes from above, a stretcher rests only on a bed.
            run.Run("press -1 -2", "move -5 -2.2", "move -6 -2.2", "release -6 -2.2", "wait 60");
            Assert.Contains("Map_2/Layer0/ball_1_5/Model at (-6, -2.2,", run.Run("show"));
            run.Run("press -6 -2.2", "move -6 0", "move -6 0.5", "release -6 0.5", "wait 60");
            Assert.Contains("special_platform_1_2/Model/Platform/ball_1_5/Model at (-6, -1.5,", run.Run("show"));
            run.Run("press -4 -2", "move 0 0", "move 2 0", "release 2 0", "wait 60");
            Assert.DoesNotContain("table_1_6/Model/Platform/stretcher", run.Run("show"));
            run.Run("press 2 -2", "move 3 0", "move 4 0", "release 4 0", "wait 60");
            Assert.Contains("bed_1_7/Model/Platform/stretcher_1_3/Model", run.Run("show"));
        }
    }

    [Fact]
    public void BoardOnItsRackTakesItsPlaceLookAndNothingMoreWhileTheHolderTakesJewelry()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(1);
            run.Run("press -8 -2", "move -8 0", "move 8 0", "release 8 0", "wait 60");
            string show = run.Run("show");
            Assert.Contains("rack_1_9/Model/Platform/surfboard_b_1_5/Model/PlaceState", show);
            Assert.DoesNotContain("NormalState", show);
            run.Run("press 2 -2", "move 5 0", "move 8 0", "release 8 0", "wait 60");
            Assert.Contains("rack_1_9/Model/Platform/ball_1_2/Model", run.Run("show"));
            run.Run("press -1 -2", "move 3 0", "move 6 0", "release 6 0", "wait 60");
            Assert.Contains("jewelry_holder_1_8/Model/Head/necklace_1_7/Model at (6, 0,", run.Run("show"));
        }
    }

    [Fact]
    public void ItemDraggedOverAnotherReachesItsTriggerHandling()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(2);
            Assert.DoesNotContain("sound played sound_di", run.Run("press 0 -2", "move 0 -2.2", "show"));
            Assert.Contains("sound played sound_di", run.Run("move 0 -3", "move 0 -3.5", "show"));
        }
    }
}
