/*
 * Runs six demonstrations in order and prints what each one observes. They cover encoding and
 * decoding a message, driving the loading screen through its states, preloading atlases, feeding
 * hover and press events to an image button, computing a window scale and fitting the UI to two
 * screens. The order matters: later parts look up the "UI Root (2D)" object that
 * LoadingScreenExample creates. Frame time is advanced after each action so that time-driven work,
 * such as SimpleBgC finishing a download in Update, can happen before results are read.
 */
using System;
using System.IO;
using Proto;
using UnityEngine;

class Program
{
    static void Main()
    {
        ProtocolExample();
        LoadingScreenExample();
        AtlasPreloadExample();
        ImageButtonExample();
        WindowScaleExample();
        ScreenFitExample();
    }

    // The protocol part: one message with a nested message and a list, encoded and decoded.
    static void ProtocolExample()
    {
        // The factory builds the message by name. The as cast yields null if the result is not a
        // ProtoItem.
        ProtoItem item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
        item.id = 1001;
        item.amount = 3;
        item.unique_id = 9000000001L;
        // equipment is written without being created here, so a new ProtoItem must already hold
        // one.
        item.equipment.refine_level = 5;
        item.tips_time_map.AddRange(new[] { 10, 20 });

        MemoryStream stream = new MemoryStream();
        ProtoFactory.Instance().Serialize(stream, item);
        Console.WriteLine("ProtoItem bytes: " + BitConverter.ToString(stream.ToArray()).Replace("-", " "));

        // Writing leaves the position at the end of the stream, so it is moved back to byte 0
        // before decoding.
        stream.Position = 0;
        ProtoItem back = ProtoFactory.Instance().Deserialize(stream, "ProtoItem") as ProtoItem;
        Console.WriteLine("decoded: id=" + back.id + " amount=" + back.amount + " unique_id=" + back.unique_id
            + " equipment.refine_level=" + back.equipment.refine_level
            + " tips_time_map=[" + string.Join(", ", back.tips_time_map) + "]");
    }

    // The UI part: this program plays Unity's part (the scene and the frames) and calls the
    // loading screen as the game does.
    static void LoadingScreenExample()
    {
        Screen.SetResolution(1280, 720, false);
        // Step reads the third parent of the overlay as the scene name, which matches the
        // root/Camera/Anchor chain that Scene builds.
        Scene("CodeUpdate");
        Scene("AutoUpdate");
        GameObject mainUI = new GameObject("mainUI");
        // Step looks mainUI up by name after each call and prints "(gone)" when it is no longer
        // found.
        mainUI.transform.parent = Scene("UI Root (2D)").transform;

        LoadingScreenC screen = LoadingScreenC.getInstance();
        Step(screen, "show(CODE_UPDATE)", () => screen.show(LoadingScreenC.CODE_UPDATE), 1.2f);
        Step(screen, "changeScene(CODE_UPDATE, BEGIN_LOAD)", () => screen.changeScene(LoadingScreenC.CODE_UPDATE, LoadingScreenC.BEGIN_LOAD), 1.2f);
        Step(screen, "setPrgress(\"checking\", 30)", () => screen.setPrgress("checking", 30), 0.1f);
        Step(screen, "setPrgress(\"updating\", 150)", () => screen.setPrgress("updating", 150), 0.1f);
        Step(screen, "changeScene(BEGIN_LOAD, LOGIN)", () => screen.changeScene(LoadingScreenC.BEGIN_LOAD, LoadingScreenC.LOGIN), 1f);
        Step(screen, "changeScene(LOGIN, ENTER_LOAD)", () => screen.changeScene(LoadingScreenC.LOGIN, LoadingScreenC.ENTER_LOAD), 1.2f);
        Step(screen, "setPrgress(\"entering\", 60)", () => screen.setPrgress("entering", 60), 0.1f);
        Step(screen, "hide()", () => screen.hide(), 1f);
        Step(screen, "dispose()", () => screen.dispose(), 0.1f);
    }

    // A scene root holding a UIRoot, with its Camera/Anchor.
    static GameObject Scene(string name)
    {
        GameObject root = new GameObject(name);
        root.AddComponent<UIRoot>();
        GameObject camera = new GameObject("Camera");
        camera.transform.parent = root.transform;
        GameObject anchor = new GameObject("Anchor");
        anchor.transform.parent = camera.transform;
        // Callers get the Anchor, not the root, so objects placed in a scene hang three levels
        // below its root.
        return anchor;
    }

    static void Step(LoadingScreenC screen, string call, Action action, float seconds)
    {
        // The call runs first and time advances afterwards, so each printout shows the state after
        // that many seconds of frames.
        action();
        Engine.Advance(seconds);
        Console.WriteLine("after " + call + " and " + seconds + " s:");
        GameObject mainUI = GameObject.Find("mainUI");
        Console.WriteLine("  mainUI at " + (mainUI != null ? mainUI.transform.localPosition.ToString() : "(gone)"));
        // Unity's bool conversion is false for a destroyed object, so this branch catches an
        // overlay removed by dispose.
        if (!screen)
        {
            Console.WriteLine("  overlay destroyed; next getInstance() builds a fresh one");
            return;
        }
        Transform scene = screen.transform.parent.parent.parent;
        Console.WriteLine("  overlay under " + scene.name + "/Camera/Anchor, active: " + screen.gameObject.activeInHierarchy);
        if (!screen.gameObject.activeInHierarchy)
        {
            return;
        }
        UIPanel panel = screen.GetComponentInChildren<UIPanel>();
        SimpleBgC bg = screen.GetComponentInChildren<SimpleBgC>();
        UITexture picture = bg.GetComponentInChildren<UITexture>();
        Console.WriteLine("  panel alpha " + panel.alpha + ", depth " + panel.depth + ", background " + bg.Url
            + (picture.mainTexture != null ? " (loaded)" : " (loading)"));
        Console.WriteLine("  tip: " + panel.GetComponentInChildren<UILabel>().text);
        LoadProgressBarC bar = screen.GetComponentInChildren<LoadProgressBarC>();
        // A bar without a background prints as not shown, just as a missing bar does.
        if (bar == null || bar.bg == null)
        {
            Console.WriteLine("  bar: not shown");
            return;
        }
        UILabel text = bar.GetComponentInChildren<UILabel>();
        // Foreground is looked up by name across the whole scene.
        UIWidget fill = GameObject.Find("Foreground").GetComponent<UISlicedSprite>();
        Console.WriteLine("  bar: \"" + text.text + "\", fill " + fill.width + " of 595 px, depths bg "
            + bar.bg.depth + " fill " + fill.depth + " text " + text.depth);
    }

    // J7: the game's root object holds LoadResourceC, which loads the UI atlases and the font.
    static void AtlasPreloadExample()
    {
        GameObject.Find("UI Root (2D)").AddComponent<LoadResourceC>();
        Engine.Advance(0.2f);
        // The static fields are read after 0.2 s of frames; a field that is still null makes this
        // line throw.
        Console.WriteLine("atlases: atlas " + MyUISettingsC.atlas.name + ", atlas2 " + MyUISettingsC.atlas2.name
            + ", atlas3 " + MyUISettingsC.atlas3.name + ", atlas4 " + MyUISettingsC.atlas4.name
            + ", number " + MyUISettingsC.number.name + ", font " + MyUISettingsC.font.name);
    }

    // J8: NGUI delivers hover and press to the button's scripts with SendMessage.
    static void ImageButtonExample()
    {
        GameObject button = new GameObject("button");
        GameObject image = new GameObject("image");
        image.transform.parent = button.transform;
        image.AddComponent<UISprite>().spriteName = "btn_normal";
        ImageButtonTestC script = button.AddComponent<ImageButtonTestC>();
        script.normalSprite = "btn_normal";
        script.hoverSprite = "btn_hover";
        script.pressedSprite = "btn_pressed";
        Engine.Advance(0.02f);

        // The pairs mean hover on, press, release, hover off, and each printout shows the sprite
        // the script chose.
        string[] events = { "OnHover", "OnPress", "OnPress", "OnHover" };
        bool[] values = { true, true, false, false };
        for (int i = 0; i < events.Length; i++)
        {
            button.SendMessage(events[i], values[i]);
            Console.WriteLine("button " + events[i] + "(" + values[i] + "): sprite " + script.target.spriteName);
        }
        GameObject.Destroy(button);
    }

    // J9: the scale of a 1280x720 game on a 1920x1080 screen.
    static void WindowScaleExample()
    {
        // calWinScale is called with the same sizes windowed and full screen, so the two results
        // show what the flag changes.
        Console.WriteLine("window scale 1280x720 on 1920x1080: windowed " + MainWinUtilC.calWinScale(1280, 720, false, 1920, 1080)
            + ", full screen " + MainWinUtilC.calWinScale(1280, 720, true, 1920, 1080));
    }

    // J10: the UI root and the virtual screen for a 16:9 and a 4:3 screen.
    static void ScreenFitExample()
    {
        UIRoot root = GameObject.Find("UI Root (2D)").GetComponent<UIRoot>();
        foreach (int[] size in new[] { new[] { 1920, 1080 }, new[] { 1024, 768 } })
        {
            Screen.SetResolution(size[0], size[1], true);
            // updateScreen runs after each resolution change, and the root's heights and the
            // MapConfigC sizes are read after it.
            MapConfigC.updateScreen();
            Console.WriteLine("screen " + size[0] + "x" + size[1] + ": UIRoot height " + root.manualHeight
                + " (min " + root.minimumHeight + ", max " + root.maximumHeight + "), virtual "
                + MapConfigC.V_width + "x" + MapConfigC.V_height + ", background " + MapConfigC.bgWidth + "x" + MapConfigC.bgHeight);
        }
    }
}
