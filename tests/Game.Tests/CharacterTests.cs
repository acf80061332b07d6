/*
 * Scenario tests for characters that drive a scene with text commands through GameRun and check
 * the lines that its "show" command prints. Each line pairs a sprite, part or effect with its path
 * in the object tree, so a path shows where an item now hangs: on a body slot, in a hand, on a
 * chair or free in a layer. The tests cover looks from the archive, blinking and limb swing,
 * clothes that swap and drop, eating, locking, held and worn items, sitting and lying. Several of
 * them restart the game and reopen the scene to check that the state was saved. Adult and
 * MoveAdult give the tests a shared way to find and carry the scene's one adult.
 */
using System;
using Game.Component;
using Game.Core;
using Game.Main.View;
using Xunit;
using static GameRun;

public class CharacterTests
{
    /// <summary>
    /// Looks up the scene item with id "adult_1" and casts it, so the test fails at once if that
    /// item is not a CharacterItem.
    /// </summary>
    private static CharacterItem Adult()
    {
        return (CharacterItem)Singleton<Scene>.Instance.GetItemById("adult_1");
    }

    /// <summary>Takes the adult by its feet and lets it go with its feet at (x, y).</summary>
    private static void MoveAdult(GameRun run, float x, float y)
    {
        // The drag starts at the adult's current transform position, so the press lands on the
        // adult wherever an earlier step has left it.
        UnityEngine.Vector3 p = Adult().transform.position;
        // The drag goes from the adult through a midpoint halfway across in x at the target height
        // and ends at (x, y). For example, an adult at x -10 moved to (-4, -4.5) gives "-10 y",
        // "-7 -4.5" and "-4 -4.5". FormattableString.Invariant always writes a dot as the decimal
        // mark, so the commands read the same under a culture such as de-DE.
        run.Drag(FormattableString.Invariant($"{p.x} {p.y}"), FormattableString.Invariant($"{(p.x + x) / 2} {y}"), FormattableString.Invariant($"{x} {y}"));
    }

    [Fact]
    public void CharacterIsBuiltFromItsArchiveBlinksAndSwingsItsLimbs()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(1);
            string show = run.Run("show");
            // Each expected line fixes three things at once: the sprite from the archive, its
            // tint, and the slot under adult_1_10 where it is drawn.
            Assert.Contains("sprite body_1 color=(0.98,0.82,0.71,1) Map_1/Layer0/adult_1_10/Model/Body/Sprite", show);
            Assert.Contains("sprite front_hair_1 color=(0.35,0.24,0.12,1) Map_1/Layer0/adult_1_10/Model/Body/Head/FrontHair/Sprite", show);
            Assert.Contains("sprite eye_1 color=(1,1,1,1) Map_1/Layer0/adult_1_10/Model/Body/Head/Face/Eye/Sprite", show);
            Assert.Contains("sprite tops_icon_1 color=(1,1,1,1) Map_1/Layer0/adult_1_10/Model/Body/Tops/Icon/Sprite", show);
            Assert.Contains("sprite child_body_1", show);
            // Checks up to 45 times, with a wait of 10 before each look, and stops at the first
            // closed eye, so a blink anywhere in that span passes the test.
            bool blinked = false;
            for (int i = 0; i < 45 && !blinked; i++)
            {
                blinked = run.Run("wait 10", "show").Contains("sprite eyeClose color=(1,1,1,1) Map_1/Layer0/adult_1_10");
            }
            Assert.True(blinked);
            // The arm angle at rest is the baseline. The press and the moves that follow swing the
            // arm, and the later Angle read must differ from it.
            float rest = Angle(run.Run("show"), "adult_1_10/Model/Body/LeftHand/UpperArm/Sprite");
            run.Run("press -10 -3", "move -9 -3", "move -8 -3", "move -7 -3");
            Assert.NotEqual(rest, Angle(run.Run("show"), "adult_1_10/Model/Body/LeftHand/UpperArm/Sprite"));
        }
    }

    [Fact]
    public void DressedCharactersStayDressedAfterARestart()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(1);
            // The three drags drop a top on the adult's body, pants on its legs and an outfit on
            // the child's body, at the points where those slots lie.
            run.Drag("-4 -3.5", "-6 -3", "-10 -2.6");
            run.Drag("-2 -3.5", "-6 -3", "-10.2 -3.6");
            run.Drag("0 -3.5", "-3 -3", "-7 -2.6");
            string show = run.Run("show");
            Assert.Contains("sprite tops_2_tops color=(1,1,1,1) Map_1/Layer0/adult_1_10/Model/Body/Tops/Sprite", show);
            Assert.Contains("sprite pants_2_pants color=(1,1,1,1) Map_1/Layer0/adult_1_10/Model/Body/Pants/Sprite", show);
            Assert.Contains("sprite child_tops_2_tops color=(1,1,1,1) Map_1/Layer0/child_1_11/Model/Body/Tops/Sprite", show);
            // What they wore before drops beside them as items.
            Assert.Contains("Map_1/Layer0/tops_1_", show);
            Assert.Contains("Map_1/Layer0/pants_1_", show);
            Assert.Contains("Map_1/Layer0/child_outfit_1_", show);
            // The dragged pants must no longer appear under their own object name, because they
            // are now drawn as a sprite on the body.
            Assert.DoesNotContain("pants_2_13", show);
            // After the restart the same three sprites must be back, which shows that the worn
            // clothes were saved.
            run.Restart();
            run.OpenScene(1);
            show = run.Run("show");
            Assert.Contains("sprite tops_2_tops color=(1,1,1,1) Map_1/Layer0/adult_1_10/Model/Body/Tops/Sprite", show);
            Assert.Contains("sprite pants_2_pants color=(1,1,1,1) Map_1/Layer0/adult_1_10/Model/Body/Pants/Sprite", show);
            Assert.Contains("sprite child_tops_2_tops color=(1,1,1,1) Map_1/Layer0/child_1_11/Model/Body/Tops/Sprite", show);
        }
    }

    [Fact]
    public void SomeClothesLeaveNoRoomForPantsOrShoes()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(1);
            // A costume takes off pants and shoes; long pants take off the shoes.
            run.Drag("14.5 -3.5", "0 -3", "-10 -2.6");
            string show = run.Run("show");
            Assert.Contains("part Map_1/Layer0/adult_1_10/Model/Body/Pants/Sprite", show);
            Assert.Contains("part Map_1/Layer0/adult_1_10/Model/Body/LeftLeg/UpperLeg/LowerLeg/Shoe/Sprite", show);
            // Long pants on the legs fill the pants slot, and the shoe slot must stay a bare part.
            run.Drag("16 -3.5", "0 -3", "-10.2 -3.6");
            show = run.Run("show");
            Assert.Contains("sprite pants_3_pants", show);
            Assert.Contains("part Map_1/Layer0/adult_1_10/Model/Body/LeftLeg/UpperLeg/LowerLeg/Shoe/Sprite", show);
            // Bare feet give back no shoes item.
            Assert.Single(Singleton<Scene>.Instance.GetItems().FindAll(item => item.itemData.id == "ball_1"));
            // A top put on over the pants empties the pants slot again, while the costume is taken
            // off.
            run.Drag("13 -3.5", "0 -3", "-10 -2.6");
            show = run.Run("show");
            Assert.Contains("sprite tops_4_tops", show);
            Assert.Contains("part Map_1/Layer0/adult_1_10/Model/Body/Pants/Sprite", show);
            // The worn costume is given back.
            Assert.Null(Singleton<Scene>.Instance.GetItemById("tops_5").parentItem);
        }
    }

    [Fact]
    public void EatingPoisonMakesItIllAndMedicineCuresIt()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(1);
            // The apple is dragged from (10, -3.5) to the mouth at (-10, -1.9) and released. After
            // the wait, the eyes, the eating sound and the missing apple must all show that it was
            // eaten.
            string show = run.Run("press 10 -3.5", "move -6 -2", "move -10 -1.9", "release -10 -1.9", "wait 30", "show");
            Assert.Contains("sprite eyeIll color=(1,1,1,1) Map_1/Layer0/adult_1_10", show);
            Assert.Contains("sound played sound_eat", show);
            Assert.DoesNotContain("apple_1", show);
            // The cure comes a second after the medicine, with a happy face.
            run.Run("press 11.5 -3.5", "move -6 -2", "move -10 -1.9", "release -10 -1.9");
            bool happy = false;
            // All 15 waits always run, and the |= keeps any one of them that shows the happy face.
            // A face that shows only for a moment still counts.
            for (int i = 0; i < 15; i++)
            {
                happy |= run.Run("wait 10", "show").Contains("sprite eyeHappy color=(1,1,1,1) Map_1/Layer0/adult_1_10");
            }
            Assert.True(happy);
            // Once the waits are done, the ill eyes must be gone.
            Assert.DoesNotContain("eyeIll", run.Run("show"));
            run.Restart();
            run.OpenScene(1);
            // The check is on "Ill" anywhere in the output, so no ill look of any kind may come
            // back from the save.
            Assert.DoesNotContain("Ill", run.Run("show"));
        }
    }

    [Fact]
    public void LockedCharacterRefusesEverything()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(1);
            // The lock is set directly on the item and not through a command, so every later step
            // tests only whether the character refuses.
            Adult().IsLock(true);
            // Tries three things in turn, each followed by a wait: a top on the body, a hat on the
            // head and the apple in the mouth.
            string show = run.Run("press -4 -3.5", "move -6 -3", "move -10 -2.6", "release -10 -2.6", "wait 60",
                "press 4 -3.5", "move -6 -2", "move -10 -1.7", "release -10 -1.7", "wait 60", "press 10 -3.5", "move -6 -2", "move -10 -1.9", "release -10 -1.9", "wait 30", "show");
            Assert.Contains("sprite tops_1_tops", show);
            Assert.DoesNotContain("adult_1_10/Model/Body/Head/hat", show);
            Assert.DoesNotContain("eyeIll", show);
            // Nothing takes it up either.
            run.Drag("-10 -3", "-8 -3", "-6 -3");
            // The adult must stay at x -10, checked to 3 decimal places, after a drag that starts
            // on it.
            Assert.Equal(-10f, Adult().transform.position.x, 3);
        }
    }

    [Fact]
    public void CharacterSitsLiesHoldsAndWearsItemsAndLetsThemGo()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(1);
            // The height is stored before the hat goes on, so the test can check that the hat
            // makes the character taller and that taking it off gives the same height back.
            float height = Adult().characterHeight;
            // Puts the hat on the head, the item from x 8.5 on the right arm and the toy from x 7
            // in the left hand.
            run.Drag("4 -3.5", "-6 -2", "-10 -1.7");
            run.Drag("8.5 -3.5", "-6 -2", "-10.2 -2.65");
            run.Drag("7 -3.5", "-6 -2", "-9.4 -2.65");
            string show = run.Run("show");
            Assert.Contains("adult_1_10/Model/Body/Head/hat_1_16/Model", show);
            Assert.DoesNotContain("adult_1_10/Model/Body/Head/FrontHair/Sprite", show);
            Assert.True(Adult().characterHeight > height);
            Assert.Contains("adult_1_10/Model/Body/LeftHand/UpperArm/LowerArm/TakePoint/toy_1_19/Model", show);
            Assert.Contains("adult_1_10/Model/Body/RightHand/UpperArm/LowerArm/watch_1_18/Model", show);
            // The toy keeps its hold angle; taken away, it leaves the arm down.
            Assert.Equal(30f, Singleton<Scene>.Instance.GetItemById("toy_1").transform.localEulerAngles.z, 1);
            run.Drag("-10 -2.6", "-5 -2.8", "-1.5 -2.8");
            // The toy is dragged away, and the arm angle is then compared in whole degrees.
            Assert.Equal(30f, Angle(run.Run("show"), "adult_1_10/Model/Body/LeftHand/UpperArm/Sprite"), 0);
            // Taken off again, the hat is a free item and the hair shows.
            run.Drag("-10 -1.5", "-10 0", "-12 0");
            show = run.Run("show");
            Assert.Contains("Map_1/Layer0/hat_1_16/Model", show);
            Assert.Contains("adult_1_10/Model/Body/Head/FrontHair/Sprite", show);
            // The height must come back to the stored value, to 3 decimal places.
            Assert.Equal(height, Adult().characterHeight, 3);
            // Sitting on the chair, then lying on the beds: left, right, centre and centre B.
            MoveAdult(run, -12.5f, -3.5f);
            Assert.Contains("Map_1/Layer1/chair_1_15/Model/SitPoint/adult_1_10/", run.Run("show"));
            Assert.Equal(BaseItem.AttachType.Sit, Adult().attachType);
            Assert.NotEqual(0f, Angle(run.Run("show"), "adult_1_10/Model/Body/LeftLeg/UpperLeg/Sprite"));
            BaseItem.AttachType[] lies = { BaseItem.AttachType.LieLeft, BaseItem.AttachType.LieRight, BaseItem.AttachType.LieCenter, BaseItem.AttachType.LieCenterB };
            // The three arrays match by index: bed i lies at x[i], must give attach type lies[i]
            // and must turn the body sprite by angles[i] degrees. LieLeft, for example, gives 90
            // and LieRight gives -90.
            float[] x = { -4, -1, 2, 5 };
            float[] angles = { 90, -90, 0, 0 };
            for (int i = 0; i < 4; i++)
            {
                MoveAdult(run, x[i], -4.5f);
                Assert.Equal(lies[i], Adult().attachType);
                Assert.Equal(angles[i], Angle(run.Run("show"), "adult_1_10/Model/Body/Sprite"), 0);
            }
            // Lying on the first bed again, it still lies after a restart.
            MoveAdult(run, -4f, -4.5f);
            run.Restart();
            run.OpenScene(1);
            // The wait before show gives the restored adult time to settle before its body angle
            // is read.
            Assert.Equal(90f, Angle(run.Run("wait 30", "show"), "adult_1_10/Model/Body/Sprite"), 0);
            // The watch keeps the turn of the arm that wears it.
            Assert.Equal(0f, UnityEngine.Mathf.DeltaAngle(0, Singleton<Scene>.Instance.GetItemById("watch_1").transform.localEulerAngles.z), 1);
        }
    }

    [Fact]
    public void PartsTakeOnlyWhatTheirOwnerTakesThere()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(1);
            // An adult's top goes neither on the child's body nor on its leg, the child's outfit
            // not on the adult's body; glasses go on the face.
            run.Drag("-4 -3.5", "-6 -2.6", "-7 -2.6");
            run.Drag("-7 -2.6", "-6 -3.2", "-7 -3.2");
            run.Drag("0 -3.5", "-5 -2.6", "-10 -2.6");
            run.Drag("5.5 -3.5", "-5 -2", "-10 -1.9");
            string show = run.Run("show");
            // The refused top and outfit must still be free in Layer0.
            Assert.Contains("Map_1/Layer0/tops_2_12/Model", show);
            Assert.Contains("Map_1/Layer0/child_outfit_2_14/Model", show);
            Assert.Equal(BaseItem.AttachType.PutFace, Singleton<Scene>.Instance.GetItemById("glasses_1").attachType);
        }
    }
}
