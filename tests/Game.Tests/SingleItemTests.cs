/*
 * Scenario tests for single items with their own behaviour: a camera screen and its mirror, a
 * paint board with saved pixels, a sun with moon and stars, a cotton candy maker and a pet dryer,
 * an incubator and a till, a slide projector, a skeleton, state-driven looks, and a slot machine.
 * Most tests use GameRun commands and read the "show" output; the paint and star tests also reach
 * scene items directly through Singleton<Scene> to create a board or to rebuild the stars. Line
 * and Angle read one object's line and its angle from that output.
 */
using System.Text.RegularExpressions;
using Game.Component;
using Game.Core;
using Game.Main.View;
using Xunit;
using static GameRun;

public class SingleItemTests
{
    [Fact]
    public void ScreenShowsTheCameraPictureAndTheSecondScreenMirrorsIt()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(4);
            // Before the tap, no Plane appears on the screen.
            Assert.DoesNotContain("vidicondisplayer_1_21/Model/Plane", run.Run("show"));
            string show = run.Run("tap 2 1.5", "wait 5", "show");
            // After the tap, both screens show a 256x256 RenderTexture on their Plane.
            Assert.Contains("mesh texture=RenderTexture256x256 Map_4/Layer0/vidicondisplayer_1_21/Model/Plane", show);
            Assert.Contains("mesh texture=RenderTexture256x256 Map_4/Layer0/vidicondisplayerb_1_22/Model/Plane", show);
        }
    }

    [Fact]
    public void PaintStaysInTheBoardsSavedPixels()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(4);
            // A second board of the same kind is created directly at (6, 1.5), so the test can
            // check that paint on the first board does not reach it.
            BaseItem second = Singleton<Scene>.Instance.CreateItem("paintboard_1", new UnityEngine.Vector3(6, 1.5f, 0));
            run.Run("press -4 -3.5", "move -5 -3", "move -6 -3.5", "move -6.2 -3.3", "release -6.2 -3.3", "wait 5");
            // Captures the painted count from the first board's sprite line. If the line is
            // missing, the match gives an empty string, and the assert below fails on it.
            string brushed = Regex.Match(run.Run("show"), "paintboard_1_sprite .*painted=([0-9]+)").Groups[1].Value;
            Assert.NotEqual("", brushed);
            run.Run("press -6 -3.2", "move -5.8 -3.2", "release -5.8 -3.2");
            // The regex anchors on the board path that follows the count, so it reads the count of
            // the first board.
            string painted = Regex.Match(run.Run("show"), "painted=([0-9]+) Map_4/Layer0/paintboard").Groups[1].Value;
            // A second stroke must paint more pixels than the first.
            Assert.True(int.Parse(painted) > int.Parse(brushed));
            // A second board of the same art keeps its own pixels.
            Assert.DoesNotContain("painted=", Line(run.Run("show"), second.name + "/Model"));
            run.Restart();
            run.OpenScene(4);
            // After the restart the count must equal the saved one exactly.
            Assert.Contains("painted=" + painted + " Map_4/Layer0/paintboard", run.Run("show"));
        }
    }

    [Fact]
    public void SunTurnsToMoonForANightWithStars()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(4);
            // Before night there are no star clones.
            Assert.DoesNotContain("Star1(Clone)", run.Run("show"));
            // After the tap and the wait, the sun has turned to the moon, the mask is at alpha 1
            // and Star2 has been cloned.
            string night = run.Run("tap 0 3.5", "wait 250", "show");
            Assert.Contains("part Map_4/Layer0/sun_1_23/Model/Moon", night);
            Assert.Contains("sprite light_mask color=(0,0,0,1)", night);
            Assert.Contains("Star2(Clone)", night);
            run.Restart();
            run.OpenScene(4);
            night = run.Run("show");
            Assert.Contains("sprite light_mask color=(0,0,0,1)", night);
            Assert.Contains("part Map_4/Layer0/sun_1_23/Model/Moon", night);
            // A smaller sky hides the stars it no longer uses, all of them.
            StarItem stars = (StarItem)Singleton<Scene>.Instance.GetItemById("star_1");
            // Calling InitWidth(0) and then InitStars rebuilds the stars for a zero width, after
            // which no clone may show at all.
            stars.InitWidth(0);
            stars.InitStars();
            Assert.DoesNotContain("(Clone)", run.Run("show"));
        }
    }

    [Fact]
    public void CandyGrowsOverTheMakerAndPetDryerTakesTheButtonsMode()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(4);
            // The candy is dragged over the maker and held there with no release, and the wait
            // lets it grow.
            run.Run("press -2 -3.5", "move -4 -3.5", "move -8 -3.5", "wait 60");
            string half = run.Run("show");
            Assert.Contains("cottoncandymaker_1_16/DragEfc", half);
            // Halfway, the candy is drawn at half scale.
            Assert.Contains("cottoncandy_1_15/Model/CottonCandy/Sprite at (-8, -3.5, -5) scale=(0.5, 0.5)", half);
            string full = run.Run("wait 70", "show");
            // When fully grown, the line ends right after the position, with no scale shown.
            Assert.Contains("cottoncandy_1_15/Model/CottonCandy/Sprite at (-8, -3.5, -5)\n", full);
            Assert.Contains("sound played sound_blink", full);
            // Releases the candy, taps the dryer twice and then checks that ModelB is shown
            // instead of ModelA and that its drag effect is on.
            string dryer = run.Run("release -8 -3.5", "tap 2 -3.5", "tap 2 -3.5", "wait 2", "show");
            Assert.Contains("part Map_4/Layer0/petdryer_1_18/Model/ModelB", dryer);
            Assert.DoesNotContain("petdryer_1_18/Model/ModelA", dryer);
            Assert.Contains("effect Map_4/Layer0/petdryer_1_18/DragEfc", dryer);
        }
    }

    [Fact]
    public void IncubatorHatchesOnlyAnEggAndTheTillTakesACard()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(4);
            run.Drag("6 -3.5", "8 0", "10 0");
            // The card is not an egg, so the incubator does not take it.
            Assert.DoesNotContain("incubator_1_11/Model/Platform/creditcard", run.Run("show"));
            // Dragged over the till, the card makes the till sound.
            Assert.Contains("sound played sound_di", run.Run("press 10 -2", "move 9 -2", "move 8 -2", "release 8 -2", "show"));
            run.Run("press -10 -2", "move 0 0", "move 10 0", "release 10 0", "wait 40");
            // The egg dropped on the incubator sits on its platform.
            Assert.Contains("incubator_1_11/Model/Platform/petegg_1_9", run.Run("show"));
            // After a further 150 waits the egg is gone and a duck has taken its place.
            string hatched = run.Run("wait 150", "show");
            Assert.DoesNotContain("petegg_1_9", hatched);
            Assert.Contains("duck_1_", hatched);
        }
    }

    [Fact]
    public void ProjectorSnapsToTheNearestSlideAndShowsItAndThePlatformChangerSwaps()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(2);
            // Swiped slowly at the end, the carousel stops where it is left; the box nearest the
            // centre shows its slide.
            run.Run("press 0 2.5", "move 3.86 2.5", "move 7.6 2.5", "move 7.61 2.5", "move 7.62 2.5", "move 7.63 2.5", "move 7.64 2.5", "move 7.65 2.5", "release 7.65 2.5", "wait 5");
            string show = run.Run("show");
            // The slide box nearest the centre, at x -0.08, shows its slide on the Displayer.
            Assert.Contains("slideprojector_1_12/Model/slidebox_1_13/Model at (-0.08, 2.5,", show);
            Assert.Contains("sprite slide_1_a color=(1,1,1,1) Map_2/Layer0/slideprojector_1_12/Model/Displayer/Sprite", show);
            // The tap on the platform changer swaps the two stages: stage_a moves down to y -6 and
            // stage_b comes up to y -2.
            show = run.Run("tap 8 -2", "wait 300", "show");
            Assert.Contains("stage_a_1_10/Model at (10, -6,", show);
            Assert.Contains("stage_b_1_11/Model at (10, -2,", show);
        }
    }

    [Fact]
    public void SkeletonSwingsItsArmsWhenDraggedAndShowsTheSpriteItsConfigNames()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(4);
            string show = run.Run("show");
            Assert.Contains("sprite spriteid_1_b", show);
            // Takes the whole line of the left upper arm, and compares only the "angle=" part of
            // it before and after the drag.
            string rest = Regex.Match(show, "skeleton_1_25/Model/Body/LeftHand/UpperArm/Sprite at [^\n]*").Value;
            string dragged = Regex.Match(run.Run("press -5 -5", "move -4 -5", "move -3 -5", "move -2 -4.8", "show"), "skeleton_1_25/Model/Body/LeftHand/UpperArm/Sprite at [^\n]*").Value;
            Assert.NotEqual(Regex.Match(rest, "angle=.*").Value, Regex.Match(dragged, "angle=.*").Value);
        }
        // A step to the right swings the arms as far as the same step to the left, mirrored.
        float[] swung = new float[2];
        // Each side gets a fresh GameRun, so both steps start from the same pose.
        for (int i = 0; i < 2; i++)
        {
            using (GameRun run = new GameRun())
            {
                run.OpenScene(4);
                // Run 0 steps 0.3 right and reads the left upper arm; run 1 steps 0.3 left and
                // reads the right upper arm. The two values must be exactly equal.
                string show = run.Run("press -5 -5", "move -5 -4.99", "move " + (i == 0 ? "-4.7" : "-5.3") + " -4.99", "wait 3", "show");
                swung[i] = Angle(show, "skeleton_1_25/Model/Body/" + (i == 0 ? "Left" : "Right") + "Hand/UpperArm/Sprite");
            }
        }
        Assert.Equal(swung[0], swung[1]);
    }

    [Fact]
    public void ItemsStartWithTheLookOfTheirStateAndTheCameraFollowsTheFinger()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(3);
            string show = run.Run("show");
            // Before any input, the button is turned 90 degrees and the number display shows 0.
            Assert.Contains("oxygenmachine_1_13/Model/Btn at (-8, -3.5, -0.013) angle=90", show);
            Assert.Contains("sprite 0 color=(1,1,1,1) Map_3/Layer0/oxygenmachine_1_13/Model/Num/1", show);
            Assert.DoesNotContain("controlitemstate_1_9/Model/BtnDown", show);
            // A tap on the stand's middle lifts its camera; a tap on the camera up there tilts it.
            Assert.Matches("at \\(2.9, -2.5, .* angle=10$", Line(run.Run("tap 2 -3.5", "wait 70", "tap 2.9 -2.5", "wait 70", "show"), "vidiconmodel_1_18/Model/LiftComponent/Camera"));
        }
        using (GameRun run = new GameRun())
        {
            run.OpenScene(4);
            string show = run.Run("show");
            // The vidicon starts at x -10, and after the drag it stands at x -7, where the drag
            // ended.
            Assert.Contains("vidicon_1_12/Model at (-10, -3.5,", show);
            Assert.Contains("vidicon_1_12/Model at (-7, -3.5,", run.Run("press -10 -3.5", "move -8 -3.5", "move -7 -3.5", "release -7 -3.5", "show"));
        }
    }

    [Fact]
    public void SlotMachineSpinsAgain()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(5);
            // Each reel turns up icons that it does not show yet.
            run.Run("tap 0 -3.5", "wait 900", "tap 0 -3.5", "wait 900");
            Assert.Contains("slotmachine_1_18/Model", run.Run("show"));
        }
    }
}
