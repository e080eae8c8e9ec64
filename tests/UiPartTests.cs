/*
 * Drives the UI scripts through the scene that UiScene builds and checks what they leave in static
 * settings. LoadResourceC is attached to the UI root and frames are advanced. Loaded then reads
 * back the MyUISettingsC asset slots to see which were filled, in what order, and from where.
 * Other tests send hover and press messages to an image button and compute the window scale and
 * screen fit for several resolutions. Tests that load more than once clear the slots with
 * TearDownAssets between runs.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class UiPartTests : UiScene
{
    /// <summary>
    /// Returns the filled asset slots keyed by name; slots still null are dropped, so Count tells
    /// how many are loaded.
    /// </summary>
    static Dictionary<string, Object> Loaded()
    {
        Dictionary<string, Object> loaded = new Dictionary<string, Object>
        {
            { "iconantlas3", MyUISettingsC.atlas3 }, { "font", MyUISettingsC.font },
            { "number", MyUISettingsC.number }, { "iconantlas1", MyUISettingsC.atlas },
            { "iconantlas2", MyUISettingsC.atlas2 }, { "iconantlas4", MyUISettingsC.atlas4 },
        };
        // The keys are copied to a list first, because removing entries while enumerating the
        // dictionary's own keys throws.
        foreach (string name in new List<string>(loaded.Keys))
        {
            if (loaded[name] == null)
            {
                loaded.Remove(name);
            }
        }
        return loaded;
    }

    [Fact]
    public void J7_AtlasesAndFontLoadInOrder()
    {
        uiRoot.AddComponent<LoadResourceC>();
        List<string> order = new List<string>();
        // Ten frames of 0.02 s each; after every frame, any slot seen filled for the first time is
        // appended, so order records when each slot first appeared.
        for (int frame = 0; frame < 10; frame++)
        {
            Engine.Advance(0.02f);
            foreach (string name in Loaded().Keys)
            {
                if (!order.Contains(name))
                {
                    order.Add(name);
                }
            }
        }

        // A slot filled in a later frame comes later in the list; slots filled in the same frame
        // follow the dictionary's enumeration order.
        Assert.Equal(new[] { "iconantlas3", "font", "number", "iconantlas1", "iconantlas2", "iconantlas4" }, order);
        Assert.Equal("MyDanicFont", MyUISettingsC.font.name);
        Assert.Equal("iconantlas1", MyUISettingsC.atlas.name);
    }

    [Fact]
    public void J7_LoadedOnesAreSkippedAndTheServerIsUsedWhenSet()
    {
        UIAtlas kept = new GameObject("kept").AddComponent<UIAtlas>();
        // number is preset to a bare atlas; the loader must keep that object and still fill the
        // other five slots, giving six.
        MyUISettingsC.number = kept;
        uiRoot.AddComponent<LoadResourceC>();
        Engine.Advance(0.2f);
        Assert.Same(kept, MyUISettingsC.number);
        Assert.Equal(6, Loaded().Count);

        TearDownAssets();
        // With only atlas4 preset, the test expects nothing else to be loaded, so a single slot
        // stays filled.
        MyUISettingsC.atlas4 = kept;
        uiRoot.AddComponent<LoadResourceC>();
        Engine.Advance(0.2f);
        Assert.Single(Loaded());

        // The server's font bundle names another font, so the font stays unset; its missing first
        // bundle is passed over.
        TearDownAssets();
        string server = Path.Combine(Path.GetTempPath(), "resource-server-" + System.Guid.NewGuid());
        Directory.CreateDirectory(server + "/uiatlas");
        foreach (string name in new[] { "iconantlas1", "iconantlas2", "iconantlas4", "number" })
        {
            File.WriteAllText(server + "/uiatlas/" + name + ".unity3d", name + "\n");
        }
        File.WriteAllText(server + "/uiatlas/font.unity3d", "OtherFont\n");
        UrlManagerC.serverRes = true;
        UrlManagerC.serverUrl = "file://" + server;
        uiRoot.AddComponent<LoadResourceC>();
        Engine.Advance(0.2f);
        Directory.Delete(server, true);
        Assert.Null(MyUISettingsC.font);
        Assert.Null(MyUISettingsC.atlas3);
        // atlas4 is filled from its file, which shows loading went on past the rejected font and
        // the missing first bundle.
        Assert.Equal("iconantlas4", MyUISettingsC.atlas4.name);
    }

    [Fact]
    public void J8_ImageButtonSwapsItsSprite()
    {
        GameObject button = new GameObject("button");
        button.transform.parent = mainUI.transform;
        GameObject image = new GameObject("image");
        image.transform.parent = button.transform;
        UISprite sprite = image.AddComponent<UISprite>();
        // The sprite sits on a child of the button, so the script changes a sprite below its own
        // object.
        ImageButtonTestC script = button.AddComponent<ImageButtonTestC>();
        script.normalSprite = "normal";
        script.hoverSprite = "hover";
        script.pressedSprite = "pressed";
        Engine.Advance(0.02f);

        button.SendMessage("OnHover", true);
        Assert.Equal("hover", sprite.spriteName);
        button.SendMessage("OnPress", true);
        Assert.Equal("pressed", sprite.spriteName);
        // Releasing the press goes back to the normal sprite, not to hover, although
        // OnHover(false) was never sent.
        button.SendMessage("OnPress", false);
        Assert.Equal("normal", sprite.spriteName);
    }

    [Fact]
    public void J9_WindowScale()
    {
        // Without the flag the scale is 994/720, about 1.3806; with it, 1920x1080 over 1280x720
        // gives 1.5 on both axes.
        Assert.Equal(994f / 720, MainWinUtilC.calWinScale(1280, 720, false, 1920, 1080), 4);
        Assert.Equal(1.5f, MainWinUtilC.calWinScale(1280, 720, true, 1920, 1080), 4);
        // On a 5:4 screen the width limits the scale.
        Assert.Equal(1f, MainWinUtilC.calWinScale(1280, 720, true, 1280, 1024), 4);
    }

    [Fact]
    public void J10_ScreenFit()
    {
        UIRoot root = uiRoot.GetComponent<UIRoot>();
        Screen.SetResolution(1920, 1080, true);
        MapConfigC.updateScreen();
        // At 16:9 the virtual size and the background both equal the 1280x720 design size.
        Assert.Equal(new[] { 1280, 720, 1280, 720 }, new[] { MapConfigC.V_width, MapConfigC.V_height, MapConfigC.bgWidth, MapConfigC.bgHeight });

        Screen.SetResolution(2560, 1080, true);
        MapConfigC.updateScreen();
        Assert.Equal(new[] { 720, 720, 720 }, new[] { root.manualHeight, root.minimumHeight, root.maximumHeight });
        // On a 2560x1080 screen the UI root stays 720 high and the virtual width grows to 720 *
        // 2560 / 1080 = 1706.67, truncated to 1706; the background stays 1280x720.
        Assert.Equal(new[] { 1706, 720, 1280, 720 }, new[] { MapConfigC.V_width, MapConfigC.V_height, MapConfigC.bgWidth, MapConfigC.bgHeight });

        Screen.SetResolution(1024, 768, true);
        MapConfigC.updateScreen();
        // At 4:3 the width is held at 1280 and the height grows to 1280 * 768 / 1024 = 960.
        Assert.Equal(960, root.manualHeight);
        Assert.Equal(new[] { 1280, 960, 1280, 720 }, new[] { MapConfigC.V_width, MapConfigC.V_height, MapConfigC.bgWidth, MapConfigC.bgHeight });

        // With the three roots destroyed, the next updateScreen call is expected to leave V_height
        // at 960 from the 4:3 run.
        foreach (GameObject scene in new[] { uiRoot, codeUpdate, autoUpdate })
        {
            GameObject.Destroy(scene);
        }
        Screen.SetResolution(1280, 720, true);
        MapConfigC.updateScreen();
        Assert.Equal(960, MapConfigC.V_height);
    }
}
