/*
 * Scenario tests for items that hold, make or change other items, run through GameRun commands and
 * checked against the "show" output. They cover a suitcase that hides what it holds when closed, a
 * toilet that destroys what it takes, lamps that lift the night mask, dispensers and creators with
 * a limited stock, a copier, a packer, changers, a surprise box and a washing machine. Several
 * tests restart the game to check what was saved, and some read archiveData.createIndexs directly
 * to count the stock.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using Game.Core;
using Game.Main.View;
using Xunit;

public class HolderAndCreatorTests
{
    [Fact]
    public void ClosedHolderKeepsItsContentsAndAnOpenToiletTakesItems()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(5);
            // Opened, the suitcase sounds once.
            Assert.Equal("sound played sound_open", Assert.Single(Regex.Matches(run.Run("tap -4 -2.3", "show"), "sound played .*")).Value);
            run.Drag("10 -3.5", "0 0", "-4 -1");
            Assert.Contains("suitcase_1_4/Model/Platform/sock_1_23/Model", run.Run("show"));
            // Closed, the sock is hidden and cannot be taken out.
            run.Run("tap -4 -2.3", "wait 5");
            run.Drag("-4 -1.3", "-4 0", "0 0");
            Assert.DoesNotContain("sock_1_23", run.Run("show"));
            // The sock no longer shows but is still the suitcase's first child item, so closing
            // hides what it holds without dropping it.
            Assert.Contains("sock_1_23", Singleton<Scene>.Instance.GetItemById("suitcase_1").childItems[0].name);
            run.Run("tap -4 -2.3", "wait 5");
            run.Drag("-4 -1.3", "-2 0", "2 0");
            // Taken out of the open suitcase and dropped at (2, 0), the sock falls to the floor at
            // y -2.
            Assert.Contains("Map_5/Layer0/sock_1_23/Model at (2, -2,", run.Run("show"));
            // The toilet takes nothing while shut, and destroys what is dropped in when open.
            run.Drag("2 -2", "1 0", "0 -1");
            // Dropped on the shut toilet, the sock is not taken in and stays on the floor at x 0.
            Assert.Contains("sock_1_23/Model at (0, -2,", run.Run("show"));
            run.Drag("0 -2", "1 0", "2 -1");
            // The sock is first moved aside, then the toilet is opened by a tap, and the sock is
            // dragged back in with separate press, move and release commands.
            run.Run("tap 0 -2.3", "press 2 -2", "move 1 0", "move 0 -1", "release 0 -1", "wait 5");
            Assert.DoesNotContain("sock_1_23", run.Run("show"));
        }
    }

    [Fact]
    public void LampsLightTheNightAndComeBackLit()
    {
        // A device whose numbers take a decimal comma reads the lamps' config the same way.
        CultureInfo culture = CultureInfo.CurrentCulture;
        // The current culture is swapped for one that writes numbers with a decimal comma, and it
        // is put back in the finally block so that later tests run under the old culture.
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            using (GameRun run = new GameRun())
            {
                run.OpenScene(4);
                // A tap on the sun and a long wait bring full night, with the mask alpha at 1.
                Assert.Contains("sprite light_mask color=(0,0,0,1)", run.Run("tap 0 3.5", "wait 250", "show"));
                // Each lamp adds its light (its scriptParams) to the night.
                Assert.Contains("sprite light_mask color=(0,0,0,0.7)", run.Run("tap 10 -3.5", "show"));
                Assert.Contains("sprite light_mask color=(0,0,0,0.5)", run.Run("tap -6 1.5", "show"));
                // Three more taps on the second lamp bring the mask back to 0.7, the value with
                // only the first lamp lit.
                Assert.Contains("sprite light_mask color=(0,0,0,0.7)", run.Run("tap -6 1.5", "tap -6 1.5", "tap -6 1.5", "show"));
                run.Restart();
                run.OpenScene(4);
                string show = run.Run("show");
                Assert.Contains("sprite light_mask color=(0,0,0,0.7)", show);
                Assert.Contains("lampb_1_26/Model/Light", show);
            }
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
    }

    [Fact]
    public void DispensersGiveItemsUntilTheirAmountIsUsedUp()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(5);
            // Taps the dispenser three times with a wait after each. Only two balls come out; the
            // third tap gives the error sound and no ball_1_27.
            run.Run("tap -10 -3.2", "wait 60", "tap -10 -3.2", "wait 60");
            string show = run.Run("tap -10 -3.2", "wait 60", "show");
            Assert.Contains("ball_1_25/Model at (-10, -4,", show);
            Assert.Contains("ball_1_26/Model at (-10, -4,", show);
            Assert.DoesNotContain("ball_1_27", show);
            Assert.Contains("sound played sound_atm_error", show);
            // The gauge creator's full stock shows on its top gauge.
            Assert.Contains("itemcreatorb_1_13/Model/State/2", show);
            // The stock shows in two places that must agree: the gauge shows state 2, and
            // createIndexs holds 2 entries.
            Assert.Equal(2, Singleton<Scene>.Instance.GetItemById("itemcreator_1").archiveData.createIndexs.Count);
            // The box keeps one item on itself: take it and the next one comes.
            run.Drag("-6 -3", "-6 0", "-1 0");
            show = run.Run("show");
            Assert.Contains("createitembox_1_14/Model/Platform/ball_1_", show);
            Assert.Contains("Map_5/Layer0/ball_1_24/Model at (-1, -2,", show);
            // Pressing the gauge creator hands the finger a new item to drag out.
            run.Drag("-8 -3.5", "-8 0", "5 0");
            show = run.Run("show");
            Assert.Contains("duck_1_", show);
            // Making the duck lowers the gauge from state 2 to state 1.
            Assert.Contains("itemcreatorb_1_13/Model/State/1", show);
            // An item that the open toilet takes comes back to the stock of the one that made it.
            run.Run("tap 0 -2.3");
            // The duck made by the creator is dragged into the opened toilet. The gauge goes back
            // to 2 and the creator's createIndexs list becomes empty.
            run.Drag("5 -2", "2 0", "0 -1");
            Assert.Contains("itemcreatorb_1_13/Model/State/2", run.Run("show"));
            Assert.Empty(Singleton<Scene>.Instance.GetItemById("itemcreatorb_1").archiveData.createIndexs);
        }
    }

    [Fact]
    public void CopierCopiesWhatIsOnItOnce()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(5);
            // Moves the box's ball onto the copier, then taps the copier and waits.
            run.Drag("-6 -3", "-6 0", "4 -2.9");
            run.Run("tap 4 -3.8", "wait 60");
            string show = run.Run("show");
            Assert.Contains("copyingmachineb_1_20/Model/Platform/ball_1_24/Model", show);
            // The original must still sit on the copier's platform, with one copy beside it at (4,
            // -3.5), and the copier must show its Off state.
            Assert.Contains("Map_5/Layer0/ball_1_26/Model at (4, -3.5,", show);
            Assert.Contains("copyingmachineb_1_20/Model/Off", show);
        }
    }

    [Fact]
    public void PackerWrapsAnItemAndTheBoxSpillsIt()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(5);
            run.Drag("10 -3.5", "8 0", "6 -2.9");
            string show = run.Run("show");
            // Dropped on the packer, the sock is replaced by a packing box at the same spot.
            Assert.Contains("packingbox_1_25/Model at (6, -3,", show);
            Assert.DoesNotContain("sock_1_23", show);
            show = run.Run("tap 6 -3", "wait 60", "show");
            // A tap on the box spills the sock where the box stood, and the box is gone.
            Assert.Contains("Map_5/Layer0/sock_1_23/Model at (6, -3,", show);
            Assert.DoesNotContain("packingbox_1_25", show);
            // The box that spilled stays gone.
            run.Restart();
            run.OpenScene(5);
            show = run.Run("show");
            Assert.Contains("sock_1_23", show);
            Assert.DoesNotContain("packingbox_1_25", show);
        }
    }

    [Fact]
    public void ChangersTurnIntoAnotherItem()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(5);
            // Taps three changers and then waits once for all of them.
            string show = run.Run("tap 10 -2.3", "tap 8 -2.3", "tap 8 -3.5", "wait 60", "show");
            Assert.DoesNotContain("clickchangerd_1", show);
            // The regex takes either a ball or a duck at x 10, so the test does not depend on
            // which of the two the changer gives.
            Assert.Matches("(ball|duck)_1_[0-9]+/Model at \\(10, -2,", show);
            Assert.DoesNotContain("sleepingbed_1", show);
            Assert.Contains("bed_1_26/Model at (8, -2,", show);
            Assert.DoesNotContain("packingbox_2", show);
            Assert.Contains("duck_1_27/Model at (8, -3.5,", show);
        }
    }

    [Fact]
    public void RestoredContentsAreNeitherMovedNorCountedAgain()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(5);
            // The sock is dropped at (-2, 0) so that it lands on the surprise box, which the tap
            // then works.
            run.Drag("10 -3.5", "-2 0");
            run.Run("tap -2 -2.4", "wait 30");
            // A ball from the dispenser goes on ItemCreatorC, which keeps it as its one item.
            run.Run("tap -10 -3.5", "wait 60");
            run.Drag("-10 -4", "-4 -3.2");
            // Two restarts in a row make any content that moves or is counted again on each load
            // show up as a drift.
            run.Restart();
            run.OpenScene(5);
            run.Restart();
            run.OpenScene(5);
            // At rest the sock must sit at y -2.7, and after a tap and a wait it must be at y
            // -1.5.
            Assert.Contains("surprisebox_1_5/Model/Platform/sock_1_23/Model at (-2, -2.7,", run.Run("show"));
            Assert.Contains("surprisebox_1_5/Model/Platform/sock_1_23/Model at (-2, -1.5,", run.Run("tap -2 -2.4", "wait 30", "show"));
            // The creator must still hold exactly one index after both loads.
            Assert.Single(Singleton<Scene>.Instance.GetItemById("itemcreatorc_1").archiveData.createIndexs);
        }
    }

    [Fact]
    public void WashingMachineShakesBothWaysWhileItWashes()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(5);
            // Opens the machine, puts the sock in through its top and starts it with a second tap.
            run.Run("tap -6 -2", "wait 60");
            run.Drag("10 -3.5", "-6 0");
            run.Run("tap -6 -2.4", "wait 60");
            bool left = false, right = false;
            // Takes 20 samples, one step apart, of the machine's model angle, and notes whether it
            // ever tilts below 0 and ever tilts above 0.
            for (int i = 0; i < 20; i++)
            {
                float angle = GameRun.Angle(run.Run("wait 1", "show"), "washingmachineb_1_3/Model");
                left |= angle < 0;
                right |= angle > 0;
            }
            Assert.True(left && right);
        }
    }
}
