/*
 * Runs the game through its start-up and checks what it logs and what the show dump lists: the
 * splash and config stages, the main view with its text and FPS label, and ResourceLoader traffic
 * through the AssetBundleManager singleton. Each test owns a GameRun in a using block. Run takes
 * script commands such as wait and show and returns the text they produced. The checks on the
 * manager read its counters between waits, so they depend on how many waits pass between loads.
 */
using Game.Core;
using Game.Core.Loader;
using Game.Main.Event;
using Game.Manager;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartShowsTheMainViewAndFps()
    {
        using (GameRun run = new GameRun())
        {
            // Three hundred waits let the splash finish and the main view open; LoadingView being
            // absent shows the start sequence has ended.
            string show = run.Run("wait 300", "show");
            Assert.Contains("manifest loaded: True", run.Log);
            Assert.Contains("config parsed", run.Log);
            Assert.Contains("view open: SplashView", run.Log);
            Assert.Contains("view UIRoot/MainView", show);
            Assert.Contains("button UIRoot/MainView/btn_play", show);
            Assert.Contains("text \"Unlock all\" UIRoot/MainView/btn_unlock/txt", show);
            Assert.DoesNotContain("LoadingView", show);
            // The label uses a full-width colon, so the expected text must match it exactly.
            Assert.Contains("gui \"FPS：60.00\"", show);
        }
    }

    [Fact]
    public void LoaderSharesDependenciesUnderTheCapAndReleasesThemByCount()
    {
        using (GameRun run = new GameRun())
        {
            // Start-up is allowed to finish first so that the open views already hold the common
            // sprite bundle when these loaders ask for it.
            run.Run("wait 300");
            // While the views hold a bundle, each loader of it still gets the asset it names.
            ResourceLoader button = new ResourceLoader("assets/sprite/ui/common", "ui_button");
            ResourceLoader panel = new ResourceLoader("assets/sprite/ui/common", "ui_panel");
            button.Load();
            run.Run("wait 2");
            // The panel loader starts only after the button loader has had two waits, so it names
            // a second asset in a bundle that is already being held.
            panel.Load();
            run.Run("wait 2");
            Assert.Equal("ui_panel", panel.resource.name);
            AssetBundleManager abManager = Singleton<AssetBundleManager>.Instance;
            int complete = 0;
            // Fourteen loaders of one prefab are two more than the per-frame start limit, so two
            // of them have to wait for a slot.
            for (int i = 0; i < 14; i++)
            {
                ResourceLoader loader = new ResourceLoader("assets/prefab/ui/mainview", "MainView");
                loader.Bind(LoadEvent.LOAD_COMPLETE, evt => complete++);
                loader.Load();
            }
            run.Run("wait 1");
            // Only 12 start in a frame on this platform; the rest wait for a free slot.
            Assert.Equal(12, abManager.loadingResNum);
            // The loaded table is keyed by the path ClientConfig gives for the bundle, not by the
            // bundle's name.
            AssetBundleData shared = abManager.loadedResources[BasicScript.ClientConfig.GetPath("assets/sprite/ui/common")];
            // The three views opened so far still hold it as well.
            Assert.Equal(15, shared.quoteNum);
            run.Run("wait 10");
            // Ten more waits let the two queued loaders start and finish, so every handler has run
            // once.
            Assert.Equal(14, complete);
            Assert.NotEmpty(abManager.loadedResources);
            run.Run("wait 1300");
            // After a long idle wait every bundle has been released. Face sprites and top icons
            // still resolve, so those lookups do not need an entry in the loaded table.
            Assert.Empty(abManager.loadedResources);
            Assert.NotNull(abManager.GetFaceSprite("eye_1"));
            Assert.NotNull(abManager.GetTopsIcon(1));
        }
    }

    [Fact]
    public void MissingBundleFiresLoadErrorAndTheGameGoesOn()
    {
        using (GameRun run = new GameRun())
        {
            run.Run("wait 300");
            bool failed = false;
            // No bundle exists at this path, so the load can only end in LOAD_ERROR.
            ResourceLoader loader = new ResourceLoader("assets/prefab/ui/nothing", "Nothing");
            loader.Bind(LoadEvent.LOAD_ERROR, evt => failed = true);
            loader.Load();
            run.Run("wait 5");
            Assert.True(failed);
            // The loader's failure message reaches the log.
            Assert.Contains("资源加载失败", run.Log);
            // The main view is still listed afterwards, so a failed load does not bring down the
            // UI.
            Assert.Contains("view UIRoot/MainView", run.Run("wait 5", "show"));
        }
    }
}
