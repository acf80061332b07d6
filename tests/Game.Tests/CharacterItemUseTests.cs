/*
 * Each test opens scene 1 in a fresh GameRun, which the using block disposes at the end, and plays
 * scripted touch steps (press, move, release, wait) through Run or Drag. It then checks the text
 * listing that a "show" step returns, along with item state fetched from the Scene singleton by id
 * or by index. The listing lines follow the stubs' Describe methods: a sprite's name, colour and
 * painted count, effects with an optional tint, looping sounds, and object paths with positions.
 * Some tests call Restart and reopen the scene to check what is kept across a save.
 */
using Game.Component;
using Game.Core;
using Game.Main.View;
using UnityEngine;
using Xunit;

public class CharacterItemUseTests
{
    /// <summary>
    /// Reads the item from whichever scene the singleton currently holds, so it is only meaningful
    /// after OpenScene.
    /// </summary>
    private static BaseItem Item(string id)
    {
        return Singleton<Scene>.Instance.GetItemById(id);
    }

    [Fact]
    public void KettleAndJuicerFillCupsThatACharacterDrinks()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(1);
            // The kettle is pressed, dragged over the cup and held for 30 waits. The first assert
            // checks its tilt while pouring. The second checks that cup_1's Water sprite is listed
            // with a y scale of 0.26, which means the cup is only partly filled.
            string show = run.Run("press 22 -3.5", "move 23 -3.2", "move 24.6 -3.2", "wait 30", "show");
            Assert.Contains("kettle_1_30/Model at (24.6, -3.2, -5) angle=45", show);
            Assert.Contains("sprite cup_1_sprite color=(0.78,0.47,0.2,1) Map_1/Layer0/cup_1_31/Model/Water at (24, -3.5, -0.023) scale=(1, 0.26)", show);
            // A full cup takes no more.
            run.Run("wait 150");
            CupItem cup = (CupItem)Item("cup_1");
            Assert.True(cup.isFull());
            Assert.False(cup.CanAdd());
            // The fill stays at exactly 1 after release, so the extra 150 waits of pouring neither
            // pushed it past 1 nor reset it.
            run.Run("release 24.6 -3.2", "wait 30");
            Assert.Equal(1f, cup.fillAmount);
            // The orange is dragged onto the second cup and released. After 200 waits it is gone
            // from the listing, and cup_2's water shows a second colour, although its sprite is
            // still named cup_1_sprite.
            show = run.Run("press 30 -3.5", "move 29 -2", "move 28 -1", "release 28 -1", "wait 200", "show");
            Assert.DoesNotContain("orange_1", show);
            Assert.Contains("sprite cup_1_sprite color=(1,0.63,0,1) Map_1/Layer0/cup_2_32/Model/Water", show);
            // Drunk by the character at x 26, the cup is empty and stays.
            run.Run("press 24 -3.5", "move 25 -2", "move 26 -1.9", "release 26 -1.9", "wait 30");
            Assert.Equal(0f, cup.fillAmount);
            // The sound is checked in this first listing because the played list only holds sounds
            // started since the previous Show. A second "show" would no longer contain it.
            Assert.Contains("sound played sound_eat", run.Run("show"));
            Assert.DoesNotContain("cup_1_31/Model/Water", run.Run("show"));
            // Let go while it pours, the kettle stands upright again.
            run.Run("press 24.6 -3.2", "move 25.7 -2", "move 26.7 -1.8", "wait 30", "release 26.7 -1.8", "wait 60");
            // xUnit rounds both values to one decimal place, so the kettle's z angle must come
            // back to within about 0.05 of 0.
            Assert.Equal(0f, Item("kettle_1").transform.eulerAngles.z, 1);
        }
    }

    [Fact]
    public void SprayersSprayOnlyWhileHeld()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(1);
            Assert.DoesNotContain("waterbottle_1_35/Model/DragEfc", run.Run("show"));
            // The tint appears only because the sprayer's start colour uses RandomColor mode.
            // Other modes print a bare "effect", as the squirt gun's line below does.
            Assert.Contains("effect tint=RGBA(80, 160, 255, 255) Map_1/Layer0/waterbottle_1_35/DragEfc", run.Run("press 32 -3.5", "move 32 -3", "show"));
            // An effect is listed only while its ParticleSystem is playing, so its absence five
            // waits after release means the sprayer stopped it.
            Assert.DoesNotContain("waterbottle_1_35/DragEfc", run.Run("release 32 -3", "wait 5", "show"));
            Assert.Contains("effect Map_1/Layer0/squirtgun_1_36/DragEfc", run.Run("press 34 -3.5", "move 34 -3", "show"));
            Assert.DoesNotContain("squirtgun_1_36/DragEfc", run.Run("release 34 -3", "wait 5", "show"));
        }
    }

    [Fact]
    public void DripOnAnArmRunsTheMonitorCuresAndDrainsUntilTheBagIsEmpty()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(1);
            // The bag level is the float _Fill on the WaterFill sprite's material. GetFloat gives
            // 0 for a name that was never set, so the starting value of 1 proves the bag set it.
            Material fill = Item("infusionbag_1").model.Find("WaterFill").GetComponent<SpriteRenderer>().material;
            Assert.Equal(1f, fill.GetFloat("_Fill"));
            run.Drag("36 -1.5", "30 -2", "25.8 -2.65");
            string show = run.Run("show");
            Assert.Contains("adult_1_51/Model/Body/LeftHand/UpperArm/LowerArm/TakePoint/infusionbracelet_1_39", show);
            Assert.Contains("part Map_1/Layer0/ecg_1_40/Model/Screen", show);
            Assert.Contains("sound played sound_embed", show);
            float drained = fill.GetFloat("_Fill");
            Assert.True(drained < 1f);
            // After the long wait the level is exactly 0, and it is still 0 after 60 more waits.
            // Draining therefore stops at empty instead of going below it.
            run.Run("wait 3000");
            Assert.Equal(0f, fill.GetFloat("_Fill"));
            run.Run("wait 60");
            Assert.Equal(0f, fill.GetFloat("_Fill"));
            // Taken off after a restart, the bracelet goes back to its bag.
            run.Restart();
            run.OpenScene(1);
            run.Drag("25.8 -2.65", "30 -3", "31 -3.5");
            Assert.Contains("infusionbag_1_38/Model/Platform/infusionbracelet_1_39/Model", run.Run("show"));
        }
    }

    [Fact]
    public void StethoscopeOnABodyGivesTheHeartbeatAndGoesBackToItsBox()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(1);
            // Left alone, the box is folded; on the character it unfolds.
            Assert.DoesNotContain("stethoscope_1_43", run.Run("show"));
            // The box is dragged onto the character and dropped. The stethoscope, now listed, is
            // then pressed, lifted and brought back down to the body while still held.
            run.Run("press 40 -3.5", "move 30 -3", "move 26 -2.6", "release 26 -2.6", "wait 30");
            string show = run.Run("press 26 -2.3", "move 26 -1", "move 26 0.5", "move 26 -2.6", "wait 5", "show");
            // The line needs the AudioSource to be playing with loop set. In the stub only a
            // looping clip stays playing for longer than one second.
            Assert.Contains("sound sound_di loop Map_1/Layer0/stethoscope_1_43/AudioPlayer", show);
            show = run.Run("release 26 -2.6", "wait 60", "show");
            Assert.Contains("stethoscopebox_1_41/Model/Platform/stethoscope_1_43/Model", show);
            // Sixty waits after release the loop is no longer listed, so the source was stopped
            // once the stethoscope went back to its box.
            Assert.DoesNotContain("sound sound_di loop", show);
        }
    }

    [Fact]
    public void PatientMachinesRunWithACharacterOnThem()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(1);
            // The item at x 26 is carried to the vibrator and dropped. After 120 waits the
            // vibrator's looping sound and the scanner display are both listed.
            string show = run.Run("press 26 -3.5", "move 35 -3", "move 42 -3", "release 42 -3", "wait 120", "show");
            Assert.Contains("sound sound_vibrator loop Map_1/Layer0/vibrator_1_44/AudioPlayer", show);
            Assert.Contains("part Map_1/Layer0/scannerdisplayer_1_45/Model/Displayer", show);
            // Moved on to x 44, the item does not yet start the CT screen; only the bed's button
            // does.
            run.Drag("42 -3", "43 -3", "44 -3");
            Assert.DoesNotContain("ct_1_47/Model/Screen", run.Run("show"));
            // The bed's button (an item outside this game's files) slides the bed in.
            ((CTBedItem)Item("ctbed_1")).ClickButton();
            show = run.Run("wait 90", "show");
            Assert.Contains("part Map_1/Layer0/ct_1_47/Model/Screen", show);
            ((CTBedItem)Item("ctbed_1")).ClickButton();
            // A second click reverses the first: 90 waits later the screen is gone again.
            Assert.DoesNotContain("ct_1_47/Model/Screen", run.Run("wait 90", "show"));
        }
    }

    [Fact]
    public void RideBouncesItsOneRiderAndAChildSlidesDown()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(1);
            run.Run("press 47 -3.5", "move 47.5 -3", "move 50 -3", "release 50 -3", "wait 30");
            string show = run.Run("show");
            Assert.Contains("kiddierideb_1_49/Model/SitPoint/child_1_52/Model", show);
            // The rider bounces with the seat.
            float x = Singleton<Scene>.Instance.GetItemByIndex(52).transform.position.x;
            run.Run("wait 7");
            // Seven waits later the rider's world x has changed, which shows it is carried by the
            // moving seat.
            Assert.NotEqual(x, Singleton<Scene>.Instance.GetItemByIndex(52).transform.position.x);
            Assert.False(Item("kiddierideb_1").CanSit(Item("adult_1")));
            // It came down on its place on the moving seat (hips on the seat point); saved
            // mid-bounce, it comes back there.
            float seatY = Singleton<Scene>.Instance.GetItemByIndex(52).transform.localPosition.y;
            // The local y is compared to three decimals under the seat point. After Restart and
            // reopening the scene the same local offset must come back, even though the save
            // happened mid-bounce.
            Assert.Equal(-0.32f, seatY, 3);
            run.Restart();
            run.OpenScene(1);
            Assert.Equal(seatY, Singleton<Scene>.Instance.GetItemByIndex(52).transform.localPosition.y, 3);
            // The child is pressed on the seat, carried over the slide and released. Twenty waits
            // later it sits under slide_2's Platform, and after 60 more its body sprite is listed
            // lower down, at x 53, y -1.1.
            run.Run("press 50 -3", "move 52 0", "move 55 1", "release 55 1", "wait 20");
            Assert.Contains("slide_2_50/Model/Platform/child_1_52", run.Run("show"));
            Assert.Contains("Map_1/Layer0/child_1_52/Model/Body/Sprite at (53, -1.1,", run.Run("wait 60", "show"));
        }
    }
}
