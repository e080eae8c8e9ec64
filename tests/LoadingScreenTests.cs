using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class LoadingScreenTests : UiScene
{
    /// <summary>
    /// Advances 0.2 s by default so the overlay has built its background, tip and bar before the
    /// caller asserts.
    /// </summary>
    LoadingScreenC Show(int type, float seconds = 0.2f)
    {
        LoadingScreenC screen = LoadingScreenC.getInstance();
        screen.show(type);
        Engine.Advance(seconds);
        return screen;
    }

    static string SceneOf(LoadingScreenC screen)
    {
        // The overlay sits under Root/Camera/Anchor, so three parents up is the scene root, whose
        // name tells which scene holds it.
        return screen.transform.parent.parent.parent.name;
    }

    static string Background(LoadingScreenC screen)
    {
        SimpleBgC bg = screen.GetComponentInChildren<SimpleBgC>();
        // Fails the test when the picture has not loaded, not only when the URL differs.
        Assert.NotNull(bg.GetComponentInChildren<UITexture>().mainTexture);
        return bg.Url;
    }

    static string Tip(LoadingScreenC screen)
    {
        return screen.GetComponentInChildren<UILabel>().text;
    }

    static UILabel BarText()
    {
        return GameObject.Find("loadBar").GetComponent<LoadProgressBarC>().GetComponentInChildren<UILabel>();
    }

    static int Fill()
    {
        // The foreground's width is the bar fill: 595 at 100, so 40 gives 595 * 40 / 100 = 238.
        return GameObject.Find("Foreground").GetComponent<UISlicedSprite>().width;
    }

    static UIPanel Panel(LoadingScreenC screen)
    {
        return screen.GetComponentInChildren<UIPanel>();
    }

    [Fact]
    public void J1_ShowPutsTheOverlayOnScreen()
    {
        LoadingScreenC screen = Show(LoadingScreenC.CODE_UPDATE);

        Assert.Equal("CodeUpdate", SceneOf(screen));
        Assert.True(screen.gameObject.activeInHierarchy);
        Assert.Equal("loading/loading1.jpg", Background(screen));
        Assert.NotEqual("", Tip(screen));
        Assert.Equal("加载中.....", BarText().text);
        // While the overlay shows, mainUI is moved out to x = 1500; hiding puts it back at 0.
        Assert.Equal(1500, mainUI.transform.localPosition.x);
    }

    [Fact]
    public void J1_TipAndBackgroundForEachShowType()
    {
        Dictionary<int, string[]> pictures = new Dictionary<int, string[]>
        {
            { LoadingScreenC.BEGIN_LOAD, new[] { "loading/loading1.jpg" } },
            { LoadingScreenC.CODE_UPDATE, new[] { "loading/loading1.jpg" } },
            { LoadingScreenC.LOGIN, new[] { "loading/loading2.jpg" } },
            { LoadingScreenC.ENTER_LOAD, new[] { "loading/loading2.jpg", "loading/loading3.jpg" } },
        };
        foreach (KeyValuePair<int, string[]> type in pictures)
        {
            LoadingScreenC screen = Show(type.Key);
            Assert.Contains(Background(screen), type.Value);
            Assert.NotEqual("", Tip(screen));
            screen.dispose();
        }

        // The tip is drawn again every 3 s.
        LoadingScreenC shown = Show(LoadingScreenC.BEGIN_LOAD);
        HashSet<string> tips = new HashSet<string> { Tip(shown) };
        // Tips are drawn at random and may repeat, so ten draws need only give more than one
        // distinct tip.
        for (int i = 0; i < 10; i++)
        {
            Engine.Advance(3f);
            tips.Add(Tip(shown));
        }
        Assert.True(tips.Count > 1);
    }

    [Fact]
    public void J2_ProgressShowsOnTheBar()
    {
        LoadingScreenC screen = Show(LoadingScreenC.BEGIN_LOAD);
        screen.setPrgress("checking", 40);

        Assert.Equal("checking", BarText().text);
        Assert.Equal(595 * 40 / 100, Fill());
    }

    [Fact]
    public void J2_ValueIsCappedAndKeptUntilTheBarExists()
    {
        LoadingScreenC screen = LoadingScreenC.getInstance();
        // A second argument of 0 and no frame advanced means the bar is not built yet when
        // progress arrives.
        screen.show(LoadingScreenC.BEGIN_LOAD, 0);
        screen.setPrgress("early", 150);
        // 150 is stored as 100 at once, before any bar exists to show it.
        Assert.Equal(100, screen.barValue);
        Engine.Advance(0.2f);
        Assert.Equal("early", BarText().text);
        Assert.Equal(595, Fill());

        screen.setPrgress("low", 0);
        // At 0 the foreground still keeps a width of 5.
        Assert.Equal(5, Fill());
    }

    [Fact]
    public void J3_HideFadesTheOverlayOut()
    {
        LoadingScreenC screen = Show(LoadingScreenC.BEGIN_LOAD, 1.2f);
        UIPanel panel = Panel(screen);
        screen.hide();
        // 0.8 s covers the whole fade; the panel ends inactive at alpha 0.
        Engine.Advance(0.8f);

        Assert.False(screen.gameObject.activeSelf);
        Assert.Equal(0f, panel.alpha);
        Assert.Equal(0, mainUI.transform.localPosition.x);

        // A show during the fade stops it.
        screen.show(LoadingScreenC.BEGIN_LOAD);
        Engine.Advance(1.2f);
        screen.hide();
        Engine.Advance(0.2f);
        // This show comes 0.2 s into the fade.
        screen.show(LoadingScreenC.BEGIN_LOAD);
        Engine.Advance(1f);
        Assert.True(screen.gameObject.activeSelf);
        Assert.Equal(1f, panel.alpha);
    }

    [Fact]
    public void J3_EarlyHideWaitsForTheSecondAndTimeoutsByType()
    {
        LoadingScreenC screen = Show(LoadingScreenC.BEGIN_LOAD, 0.2f);
        UIPanel panel = Panel(screen);
        screen.hide();
        // Shown only 0.2 s, so 0.9 s in all still shows full alpha; at 1.2 s the fade is under
        // way.
        Engine.Advance(0.7f);
        Assert.True(screen.gameObject.activeSelf);
        Assert.Equal(1f, panel.alpha);
        Engine.Advance(0.3f);
        Assert.True(screen.gameObject.activeSelf);
        Assert.InRange(panel.alpha, 0.01f, 0.99f);
        Engine.Advance(0.7f);
        Assert.False(screen.gameObject.activeSelf);

        screen.show(LoadingScreenC.ENTER_LOAD);
        // ENTER_LOAD closes itself between 12.8 s and 13.8 s after show; BEGIN_LOAD is still up
        // after 20 s.
        Engine.Advance(12.8f);
        Assert.True(screen.gameObject.activeSelf);
        Engine.Advance(1f);
        Assert.False(screen.gameObject.activeSelf);

        screen.show(LoadingScreenC.BEGIN_LOAD);
        Engine.Advance(20f);
        Assert.True(screen.gameObject.activeSelf);
    }

    [Fact]
    public void J4_EachSceneChangeMovesTheOverlayAndRemovesTheOldRoot()
    {
        LoadingScreenC screen = Show(LoadingScreenC.CODE_UPDATE, 1.2f);
        screen.changeScene(LoadingScreenC.CODE_UPDATE, LoadingScreenC.BEGIN_LOAD);
        Assert.Equal("AutoUpdate", SceneOf(screen));
        Assert.Null(GameObject.Find("CodeUpdate"));
        // Moving to BEGIN_LOAD resets the bar text to the one a fresh BEGIN_LOAD show has.
        Assert.Equal("正在检查更新.....", BarText().text);

        Engine.Advance(1.2f);
        screen.changeScene(LoadingScreenC.BEGIN_LOAD, LoadingScreenC.LOGIN);
        Assert.Equal("UI Root (2D)", SceneOf(screen));
        Assert.Null(GameObject.Find("AutoUpdate"));
        // Moving to LOGIN hides an overlay that has been up over a second; 0.7 s finishes the
        // fade.
        Engine.Advance(0.7f);
        Assert.False(screen.gameObject.activeSelf);

        screen.dispose();
        // Storing the new root in the field lets the fixture's Dispose destroy it too.
        codeUpdate = new GameObject("CodeUpdate");
        new GameObject("Anchor").transform.parent = codeUpdate.transform;
        screen = LoadingScreenC.getInstance();
        screen.changeScene(LoadingScreenC.LOGIN, LoadingScreenC.ENTER_LOAD);
        Engine.Advance(0.2f);
        Assert.Equal("UI Root (2D)", SceneOf(screen));
        Assert.True(screen.gameObject.activeSelf);
        // A fresh instance changed straight to ENTER_LOAD shows with the bar at its low end.
        Assert.Equal(5, Fill());
    }

    [Fact]
    public void J5_DisposeTearsDownAndTheNextInstanceIsFresh()
    {
        LoadingScreenC screen = Show(LoadingScreenC.ENTER_LOAD);
        screen.dispose();
        // Destroy takes effect at the end of a frame, so one frame must pass before the checks.
        Engine.Advance(0.1f);

        // A destroyed Unity object compares false though the reference is not null.
        Assert.False(screen);
        Assert.Null(GameObject.Find("LoadingScreenC"));
        // Dispose also drops the shared progress-bar atlas, so the next bar loads it anew.
        Assert.Null(MyUISettingsC.atlasAutoUpdate);
        LoadingScreenC fresh = Show(LoadingScreenC.BEGIN_LOAD);
        Assert.NotSame(screen, fresh);
        Assert.Equal("正在检查更新.....", BarText().text);
    }

    [Fact]
    public void J6_ProgressBarLoadsItsAtlasAndBuildsItself()
    {
        LoadProgressBarC bar = UICreateC.create<LoadProgressBarC>(mainUI, 0, 0);
        bar.setDepth(10);
        Engine.Advance(0.1f);

        Assert.Equal("autoUpdate", MyUISettingsC.atlasAutoUpdate.name);
        Assert.Same(MyUISettingsC.atlasAutoUpdate, bar.bg.atlas);
        Assert.Equal(10, bar.bg.depth);
        // Each child draws one above the last: background at the set depth, then foreground, tip
        // background and label.
        Assert.Equal(11, GameObject.Find("Foreground").GetComponent<UIWidget>().depth);
        Assert.Equal(12, GameObject.Find("tipBg").GetComponent<UIWidget>().depth);
        Assert.Equal(13, bar.GetComponentInChildren<UILabel>().depth);
    }

    [Fact]
    public void J6_MissingAtlasIsRetriedAndTheUpdatedCopyComesFirst()
    {
        File.Move(ShippedAtlas, ShippedAtlas + ".away");
        try
        {
            LoadProgressBarC bar = UICreateC.create<LoadProgressBarC>(mainUI, 0, 0);
            // With the shipped bundle gone, half a second yields no background; once it returns
            // one 0.1 s frame is enough, so the load is retried.
            Engine.Advance(0.5f);
            Assert.Null(bar.bg);
            File.Move(ShippedAtlas + ".away", ShippedAtlas);
            Engine.Advance(0.1f);
            Assert.NotNull(bar.bg);
            bar.dispose();
        }
        finally
        {
            // Puts the shipped bundle back even when an assertion fails, so later tests still find
            // it.
            if (File.Exists(ShippedAtlas + ".away"))
            {
                File.Move(ShippedAtlas + ".away", ShippedAtlas);
            }
        }

        // An updated copy on disk is read instead of the shipped bundle: this one lacks the atlas.
        Directory.CreateDirectory(UpdatedFolder + "/uiatlas");
        // The fixture's Dispose deletes this folder so the copy does not reach later tests.
        File.WriteAllText(UpdatedFolder + "/uiatlas/autoUpdate.unity3d", "otherAtlas\n");
        LoadProgressBarC second = UICreateC.create<LoadProgressBarC>(mainUI, 0, 0);
        Engine.Advance(0.2f);
        Assert.Null(MyUISettingsC.atlasAutoUpdate);
        Assert.Null(second.bg);
    }
}
