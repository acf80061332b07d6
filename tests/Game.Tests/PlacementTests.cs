/*
 * Scenario tests for placing items, driven through GameRun and checked against paths in the "show"
 * output. They check that an item dropped on a table rides along with it and is saved there, that
 * platforms such as a swim ring, a special platform, a bed, a rack, a jewelry holder and a
 * projector take only what they allow, and that a refused item falls to the next platform below or
 * to the floor. A path under another item's Platform or Head means the item was taken; a path
 * under Layer0 means it is free.
 */
using Xunit;

public class PlacementTests
{
    [Fact]
    public void ItemOnATableMovesWithItFallsWhenTakenOffAndIsSavedThere()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(1);
            run.Drag("2 -2", "0 0", "-3 0");
            // An item on the table hangs under the table's Platform at y -1.5, above the floor's
            // -2.
            Assert.Contains("table_1_1/Model/Platform/ball_1_2/Model at (-3, -1.5,", run.Run("show"));
            // The table is dragged by its foot; the ball goes along.
            run.Drag("-3 -2.3", "0 -2.3", "1 -2.3");
            Assert.Contains("table_1_1/Model/Platform/ball_1_2/Model at (1, -1.5,", run.Run("show"));
            run.Restart();
            run.OpenScene(1);
            Assert.Contains("table_1_1/Model/Platform/ball_1_2/Model at (1, -1.5,", run.Run("show"));
            // Lifted off the table and released in the air, the ball comes back as a free Layer0
            // item on the floor.
            run.Drag("1 -1.3", "2 0", "3 1");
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
            run.Drag("0 -2", "3 0", "6 0");
            // The swim ring refuses the ball, which falls to the floor at x 6.
            Assert.Contains("Map_2/Layer0/ball_1_5/Model at (6, -2,", run.Run("show"));
            run.Drag("6 -2", "0 0", "-1 0");
            run.Drag("-2 -2", "3 0", "6 0");
            Assert.Contains("swim_ring_1_8/Model/Platform/duck_1_4/Model", run.Run("show"));
            // A special platform takes only what comes from above, a stretcher rests only on a bed.
            run.Drag("-1 -2", "-5 -2.2", "-6 -2.2");
            // Slid in from the side at floor height, the ball is not taken by the special platform
            // and stays at y -2.2.
            Assert.Contains("Map_2/Layer0/ball_1_5/Model at (-6, -2.2,", run.Run("show"));
            run.Drag("-6 -2.2", "-6 0", "-6 0.5");
            // Lifted above the special platform and let go, the ball is taken and sits at y -1.5.
            Assert.Contains("special_platform_1_2/Model/Platform/ball_1_5/Model at (-6, -1.5,", run.Run("show"));
            run.Drag("-4 -2", "0 0", "2 0");
            // The stretcher is refused by the table, then taken by the bed.
            Assert.DoesNotContain("table_1_6/Model/Platform/stretcher", run.Run("show"));
            run.Drag("2 -2", "3 0", "4 0");
            Assert.Contains("bed_1_7/Model/Platform/stretcher_1_3/Model", run.Run("show"));
        }
    }

    [Fact]
    public void BoardOnItsRackTakesItsPlaceLookAndNothingMoreWhileTheHolderTakesJewelry()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(1);
            run.Drag("-8 -2", "-8 0", "8 0");
            string show = run.Run("show");
            // On the rack the board shows its PlaceState look, and NormalState may appear nowhere
            // in the output.
            Assert.Contains("rack_1_9/Model/Platform/surfboard_b_1_5/Model/PlaceState", show);
            Assert.DoesNotContain("NormalState", show);
            run.Drag("2 -2", "5 0", "8 0");
            // The rack takes boards only: a ball falls past it.
            Assert.Contains("Layer0/ball_1_2/Model at (8, -2,", run.Run("show"));
            run.Drag("-1 -2", "3 0", "6 0");
            // The necklace hangs under the holder's Head at (6, 0) and does not fall.
            Assert.Contains("jewelry_holder_1_8/Model/Head/necklace_1_7/Model at (6, 0,", run.Run("show"));
        }
    }

    [Fact]
    public void ItemDraggedOverAnotherReachesItsTriggerHandling()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(2);
            // A short move that stays near the item must not play the sound.
            Assert.DoesNotContain("sound played sound_di", run.Run("press 0 -2", "move 0 -2.2", "show"));
            // Moving further down takes the dragged item over the other one, and the sound then
            // plays.
            Assert.Contains("sound played sound_di", run.Run("move 0 -3", "move 0 -3.5", "show"));
        }
    }

    [Fact]
    public void RefusedItemFallsOnToThePlatformBelowOrTheFloor()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(2);
            run.Drag("6 -2", "2 1");
            run.Drag("0 -2", "2.3 3");
            // The ball dropped from above lands on the table's platform.
            Assert.Contains("table_1_6/Model/Platform/ball_1_5/Model at (2.3, -1.5,", run.Run("show"));
            // The projector takes slide boxes only.
            run.Drag("2.3 -1.3", "0 4");
            Assert.Contains("Map_2/Layer0/ball_1_5/Model at (0, -2,", run.Run("show"));
        }
    }
}
