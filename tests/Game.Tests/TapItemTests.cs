/*
 * Opens numbered scenes in a GameRun and taps world coordinates to work the scene's interactive
 * items: look changers, show toggles, animations, one-shot reactions, movers, clocks, and sound or
 * effect toggles. The statically imported helpers read the show dump. Line gives null when a path
 * is absent from it, and Angle reads a rotation as a float. Restart reloads the game, and the
 * tests that reopen a scene after it check that item states were saved and restored.
 */
using System.Text.RegularExpressions;
using Xunit;
using static GameRun;

public class TapItemTests
{
    [Fact]
    public void TapChangesTheLookAndTheStateIsKept()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(3);
            // Each tap hits a different item along the row at y = -2. The wait lets their
            // animations end before the dump is read.
            string show = run.Run("tap -10 -2", "tap -4 -2", "tap -2 -2", "tap 4 -2", "tap -8 -2", "wait 30", "show");
            Assert.Contains("sprite clickchanger_1_open", show);
            Assert.Contains("sound played sound_open", show);
            Assert.NotNull(Line(show, "clickchangerh_1_4/Model/Green"));
            Assert.Null(Line(show, "clickchangerh_1_4/Model/Red"));
            Assert.NotNull(Line(show, "clickshow_1_5/Model/Light"));
            Assert.Equal(90f, Angle(show, "countdowntimer_1_8/Model"));
            Assert.Contains("sprite clickanimchanger_1_b", show);
            // The same assertions after Restart and reopening the scene show that every tapped
            // state came back from the save.
            run.Restart();
            run.OpenScene(3);
            show = run.Run("show");
            Assert.Contains("sprite clickchanger_1_open", show);
            Assert.NotNull(Line(show, "clickchangerh_1_4/Model/Green"));
            Assert.NotNull(Line(show, "clickshow_1_5/Model/Light"));
            Assert.Equal(90f, Angle(show, "countdowntimer_1_8/Model"));
            Assert.Contains("sprite clickanimchanger_1_b", show);
        }
    }

    [Fact]
    public void CyclesWrapAndTheChangeSoundFollowsTheNewState()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(3);
            // The first three taps hit the same changer. One tap showed Green earlier, but after
            // three taps Red is shown again, so its looks wrap around instead of stopping at the
            // last one.
            string show = run.Run("tap -4 -2", "tap -4 -2", "tap -4 -2", "tap 4 -2", "wait 20", "tap 4 -2", "wait 20", "tap 4 -2", "wait 20", "show");
            Assert.NotNull(Line(show, "clickchangerh_1_4/Model/Red"));
            Assert.Equal(0f, Angle(show, "countdowntimer_1_8/Model"));
            // The show item plays its second sound on showing, its first on hiding.
            Assert.Contains("sound played sound_open", run.Run("tap -2 -2", "show"));
            Assert.Contains("sound played sound_close", run.Run("tap -2 -2", "show"));
        }
        using (GameRun run = new GameRun())
        {
            // The same wrap holds for a picture in scene 1: after three taps it shows its first
            // look.
            run.OpenScene(1);
            Assert.Contains("sprite picture_1_a", run.Run("tap 0 1", "tap 0 1", "tap 0 1", "show"));
        }
    }

    [Fact]
    public void TapsDuringAnAnimationAreIgnored()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(3);
            // A second tap while the animation runs does not turn it back, nor sound.
            string sounds = run.Run("tap -8 -2", "tap -8 -2", "show");
            Assert.Equal("sound played sound_open", Assert.Single(Regex.Matches(sounds, "sound played .*")).Value);
            // Two quick taps on each of two items still leave both on look b after sixty waits, so
            // the second tap was dropped rather than turning them back.
            string show = run.Run("tap -6 -2", "tap -6 -2", "wait 60", "show");
            Assert.Contains("sprite clickanimchanger_1_b", show);
            Assert.Contains("sprite clickchangerf_1_b", show);
        }
        using (GameRun run = new GameRun())
        {
            run.OpenScene(4);
            // After both float cycles end, the model is back at the tap point, so floating returns
            // the item to where it rests.
            run.Run("tap -8 -2", "wait 30", "tap -8 -2", "wait 80");
            Assert.Contains("clickfloat_1_1/Model at (-8, -2,", run.Run("show"));
        }
    }

    [Fact]
    public void TapTogglesARunningEffectOrSound()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(3);
            // Tapping the changer starts its effect and looping machine sound. The speaker tap
            // starts its looping music.
            string on = run.Run("tap 8 -2", "tap -10 -3.5", "wait 2", "show");
            Assert.NotNull(Line(on, "clickchangere_1_10/DragEfc"));
            Assert.Contains("sound sound_machine loop Map_3/Layer0/clickchangere_1_10/AudioPlayer", on);
            Assert.Contains("sound sound_music_1 loop", on);
            // The same two taps turn the effect off but move the speaker on to the next track
            // rather than silencing it.
            string off = run.Run("tap 8 -2", "tap -10 -3.5", "wait 2", "show");
            Assert.Null(Line(off, "clickchangere_1_10/DragEfc"));
            Assert.Contains("sound sound_music_2 loop", off);
            // The sprinkler waters the mound above it: one stage every 3 to 4 seconds.
            Assert.Contains("sprite mound_1_1", run.Run("tap -6 -3.5", "wait 250", "show"));
        }
    }

    [Fact]
    public void OneShotReactionsMoveAndComeBack()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(4);
            // Four one-shot items are tapped together. The rotator and the swing are off zero, and
            // each effect appears one unit above its item.
            string show = run.Run("tap -4 -2", "tap -2 -2", "tap 2 -2", "tap 6 -2", "wait 10", "show");
            Assert.NotEqual(0f, Angle(show, "clickrotateb_1_3/Model/RotateObj"));
            Assert.NotEqual(0f, Angle(show, "clickswing_1_4/Model/Swing"));
            Assert.Contains("sprite clickanimefc_1_b", show);
            Assert.Contains("effect efc_blink_1 at (2, -1,", show);
            Assert.Contains("effect efc_explode_1 at (6, -1,", show);
            // After six hundred waits the rotator is back at 0 and no effect remains, so every
            // reaction undoes itself.
            show = run.Run("wait 600", "show");
            Assert.Equal(0f, Angle(show, "clickrotateb_1_3/Model/RotateObj"));
            Assert.DoesNotContain("effect efc_", show);
        }
    }

    [Fact]
    public void TapMovesAPartBetweenItsStops()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(3);
            // The three movers each move to a stop. The door and camera positions are where those
            // stops end, not the tap points.
            string show = run.Run("tap -2 -3.5", "tap 0 -3.5", "tap 2 -3.5", "wait 150", "show");
            Assert.Contains("clickmove_1_16/Model at (-2, -2.5,", show);
            Assert.Contains("slidingdoor_1_17/Model at (3.74, -3.5,", show);
            Assert.Contains("vidiconmodel_1_18/Model/LiftComponent/Camera at (2.9, -2.5,", show);
            // After Restart, the mover and the door are read from the save at the same stops.
            run.Restart();
            run.OpenScene(3);
            show = run.Run("show");
            Assert.Contains("clickmove_1_16/Model at (-2, -2.5,", show);
            Assert.Contains("slidingdoor_1_17/Model at (3.74, -3.5,", show);
        }
    }

    [Fact]
    public void ClocksShowTheTimeAndTheCountdownRuns()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(3);
            string show = run.Run("show");
            // Three hours of offset turn the hour hand 90 degrees further.
            float difference = Angle(show, "clocka_2_22/Model/Hour") - Angle(show, "clocka_1_19/Model/Hour");
            // Adding 90 cancels the expected offset, and adding 720 keeps the value non-negative
            // before %, which keeps the sign of its left operand. For example, a difference of -90
            // gives (−90 + 90 + 720) % 360 = 0, and 270 gives 1080 % 360 = 0. The check allows one
            // decimal place.
            Assert.Equal(0f, (difference + 90f + 720f) % 360f, 1);
            // Tapping starts the countdown timer. Digit index 0 is the tens place and 1 the units,
            // so 1:59:59 shows 1 in the hour units, 5 in the second tens and 9 in the second
            // units.
            show = run.Run("tap 8 -3.5", "wait 61", "show");
            // 2:00:00 less one second.
            Assert.StartsWith("sprite 1 ", Line(show, "countdowntimerb_1_21/Model/Timer/Hour/1"));
            Assert.StartsWith("sprite 5 ", Line(show, "countdowntimerb_1_21/Model/Timer/Second/0"));
            Assert.StartsWith("sprite 9 ", Line(show, "countdowntimerb_1_21/Model/Timer/Second/1"));
        }
    }

    [Fact]
    public void ControlButtonTogglesTheItemItNames()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(3);
            // The control button at (6, -2) switches the same light that a direct tap on the show
            // item switches, and a second press turns it off again.
            Assert.NotNull(Line(run.Run("tap 6 -2", "show"), "clickshow_1_5/Model/Light"));
            Assert.Null(Line(run.Run("tap 6 -2", "show"), "clickshow_1_5/Model/Light"));
        }
    }

    [Fact]
    public void DragLeavesTheItemsOwnSoundAndEffectRunning()
    {
        using (GameRun run = new GameRun())
        {
            run.OpenScene(3);
            // The speaker is started first so that the drag below has a running sound and effect
            // that it could disturb.
            run.Run("tap -10 -3.5", "wait 5");
            // Drag's own output is joined with the dump so that the checks see both.
            string show = run.Drag("-10 -3.5", "-9 0") + run.Run("show");
            Assert.Contains("sound sound_music_1 loop Map_3/Layer0/speaker_1_12/AudioPlayer", show);
            Assert.NotNull(Line(show, "speaker_1_12/DragEfc"));
        }
        using (GameRun run = new GameRun())
        {
            run.OpenScene(4);
            // A second tap while the clip plays neither restarts nor cuts it.
            run.Run("tap 4 -2", "wait 5", "show");
            string show = run.Run("tap 4 -2", "wait 5", "show");
            // The clip is still listed without the loop marker, and no new play was logged.
            Assert.Contains("sound sound_music_1 Map_4/Layer0/clickaudio_1_7/AudioPlayer", show);
            Assert.DoesNotContain("sound played", show);
        }
    }
}
