/*
 * Builds the scene objects that the UI scripts look for and resets their shared static state after
 * each test. The constructor sets a 1280x720 window and creates three roots, each with a UIRoot
 * and a Camera/Anchor chain, then places mainUI under the UI root's Anchor. Dispose closes the
 * loading screen, destroys the roots, clears asset and server settings, and deletes the downloaded
 * resource folder.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays Unity's part for a UI test: the scene roots the scripts look for, the frames, and the
/// tear-down of the scripts' static state.
/// </summary>
public class UiScene : IDisposable
{
    public GameObject codeUpdate;
    public GameObject autoUpdate;
    public GameObject uiRoot;
    public GameObject mainUI;

    public UiScene()
    {
        Screen.SetResolution(1280, 720, false);
        codeUpdate = Root("CodeUpdate");
        autoUpdate = Root("AutoUpdate");
        uiRoot = Root("UI Root (2D)");
        mainUI = new GameObject("mainUI");
        // The path lookup picks the Anchor under "UI Root (2D)", since the other two roots also
        // have Camera/Anchor children.
        mainUI.transform.parent = GameObject.Find("UI Root (2D)/Camera/Anchor").transform;
    }

    static GameObject Root(string name)
    {
        GameObject root = new GameObject(name);
        root.AddComponent<UIRoot>();
        GameObject camera = new GameObject("Camera");
        camera.transform.parent = root.transform;
        new GameObject("Anchor").transform.parent = camera.transform;
        return root;
    }

    public static string UpdatedFolder
    {
        get { return UrlManagerC.ResourcesRootPath(); }
    }

    public static string ShippedAtlas
    {
        get { return Application.streamingAssetsPath + "/dorronoResources/uiatlas/autoUpdate.unity3d"; }
    }

    protected static void TearDownAssets()
    {
        // Every asset slot is cleared so the next LoadResourceC run finds none of them already
        // filled.
        MyUISettingsC.atlas = MyUISettingsC.atlas2 = MyUISettingsC.atlas3 = MyUISettingsC.atlas4 = null;
        MyUISettingsC.number = MyUISettingsC.atlasAutoUpdate = null;
        MyUISettingsC.font = MyUISettingsC.assetFont = null;
    }

    public void Dispose()
    {
        if (GameObject.Find("Anchor") != null)
        {
            LoadingScreenC.getInstance().dispose();
        }
        foreach (GameObject root in new[] { codeUpdate, autoUpdate, uiRoot })
        {
            GameObject.Destroy(root);
        }
        TearDownAssets();
        UrlManagerC.serverRes = false;
        UrlManagerC.serverUrl = "";
        if (Directory.Exists(UpdatedFolder))
        {
            Directory.Delete(UpdatedFolder, true);
        }
        // Unity's Destroy takes effect at the end of a frame, so one frame is advanced to remove
        // the roots before the next test builds its own.
        Engine.Advance(0.02f);
    }
}
