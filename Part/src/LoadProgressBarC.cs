/*
 * Draws a loading bar from an atlas that it fetches as an asset bundle into the shared
 * MyUISettingsC.atlasAutoUpdate field. Start launches the download and, unless the atlas is
 * already there, polls createChildren every 0.01 s; once the atlas appears, createChildren stops
 * the polling and builds the background, fill, clipped tip, backdrop and label. setText, setValue
 * and setDepth may run before that: they store their values, and createChildren applies them while
 * building. dispose stops the download and clears the shared atlas.
 */
using UnityEngine;
using System.Collections;
using System;
using System.IO;
using System.Collections.Generic;

public class LoadProgressBarC : MonoBehaviour
{
    public UISlicedSprite bg;
    
    protected UISlicedSprite fg;
    protected UISprite bgSp;
    protected UISprite tipBg;
    private UISprite leftIcon;
    private UISprite rightIcon;

    protected UILabel label;
    private UIPanel maskPanel;
    private int _depth = 0;
    private int _value = 0;
    /// <summary>
    /// Pixel width of a full fill; the background is _max + 10 wide and the fill starts at x = 5,
    /// leaving 5 pixels on each side.
    /// </summary>
    private int _max = 595;

    /// <summary>
    /// Holds label text passed to setText before the label exists; createChildren reads its "label"
    /// entry when it builds the label.
    /// </summary>
    private Dictionary<string, object> pendingValues = new Dictionary<string, object>();

    void Start()
    {
        StartCoroutine(loadAtlas("autoUpdate"));
        // Guarantees the "label" key, so the lookup in createChildren cannot throw when setText
        // was never called.
        if (!pendingValues.ContainsKey("label"))
        {
            pendingValues["label"] = "";
        }

        // loadAtlas sets the atlas only after its download finishes, so normally the polling path
        // runs; the direct call covers an atlas left by an earlier loader.
        if (MyUISettingsC.atlasAutoUpdate == null)
        {
            InvokeRepeating("createChildren", 0.01f, 0.01f);
        }
        else
        {
            createChildren();
        }
    }

    #region
    private IEnumerator loadAtlas(string name)
    {
        string url = UrlManagerC.ResourcesRootPath() + "/uiatlas/" + UrlManagerC.getTypeByPlatForm(name);
        if (Application.platform == RuntimePlatform.WindowsWebPlayer || Application.platform == RuntimePlatform.WindowsEditor)
        {
            url = UrlManagerC.GetServerFilePath("/uiatlas/" + UrlManagerC.getTypeByPlatForm(name));
        }
        else
        {
            if (!File.Exists(url))
            {
                url = UrlManagerC.GetInlayFilePath("dorronoResources/uiatlas/" + UrlManagerC.getTypeByPlatForm(name));
            }
            else
            {
                url = "file://" + url;
            }
        }

        WWW download = new WWW(url);
        download.threadPriority = ThreadPriority.High;
        yield return download;
        if (download.error == null)
        {
            MyUISettingsC.atlasAutoUpdate = download.assetBundle.Load("autoUpdate", typeof(UIAtlas)) as UIAtlas;
            // Unload(false) frees the bundle's data but keeps the UIAtlas just loaded from it.
            download.assetBundle.Unload(false);
        }
        else
        {
            // A failed download starts a new attempt at once; attempts continue until one succeeds
            // or dispose stops all coroutines.
            StartCoroutine(loadAtlas("autoUpdate"));
        }
    }

    #endregion

    protected void createChildren()
    {
        // Polled calls return here until the atlas exists; CancelInvoke then ends the polling so
        // the widgets are built just once.
        if (MyUISettingsC.atlasAutoUpdate == null)
            return;
        CancelInvoke();
        transform.localScale = Vector3.one;
        GameObject panel = gameObject;

        bg = NGUITools.AddWidget<UISlicedSprite>(panel);
        bg.name = "Background";
        bg.pivot = UIWidget.Pivot.Left;
        bg.atlas = MyUISettingsC.atlasAutoUpdate;
        bg.spriteName = "progressBar_bg4";
        bg.transform.localPosition = Vector3.zero;
        bg.transform.localScale = Vector3.one;
        bg.SetDimensions(_max + 10, 20);

        fg = NGUITools.AddWidget<UISlicedSprite>(panel);
        fg.name = "Foreground";
        fg.pivot = UIWidget.Pivot.Left;
        fg.atlas = MyUISettingsC.atlasAutoUpdate;
        fg.spriteName = "progressBar_fg4";
        fg.transform.localPosition = new Vector3(5, 0, 0);
        fg.transform.localScale = Vector3.one;
        // A floor of 5 pixels keeps a sliver of fill visible at 0%: _value 0 gives a 5-pixel fill.
        int v = Math.Max(5, _value);
        fg.SetDimensions(v, 10);

        GameObject mask = UICreateC.createGameObject(panel, 0, 0, 0);
        maskPanel = mask.AddComponent<UIPanel>();
        maskPanel.clipping = UIDrawCall.Clipping.SoftClip;
        maskPanel.clipRange = new Vector4(507, 0, 900, 50);
        maskPanel.clipSoftness = new Vector2(2, 2);
        maskPanel.clipOffset = Vector2.zero;

        tipBg = UICreateC.createUISprite(mask, "progressBar_tip4", 0, 0, null, MyUISettingsC.atlasAutoUpdate);
        tipBg.name = "tipBg";
        tipBg.spriteName = "progressBar_tip4";
        // The fill starts at x = 5 and is v wide, so v + 5 puts the tip at its right end.
        tipBg.transform.localPosition = new Vector3(v + 5, 0, 0);
        tipBg.transform.localScale = Vector3.one;
        tipBg.SetDimensions(54, 54);
        tipBg.depth = 2;

        bgSp = UICreateC.createUISprite(panel, "bg", 0, 0, null, MyUISettingsC.atlasAutoUpdate);
        bgSp.SetDimensions(MapConfigC.V_width + 100, 160);
        bgSp.depth = 2;
        bgSp.type = UISprite.Type.Sliced;
        bgSp.transform.localPosition = new Vector3(302.5f, 0, 0);

        label = NGUITools.AddWidget<UILabel>(panel);
        label.fontSize = 25;
        label.bitmapFont = MyUISettingsC.font;
        label.pivot = UIWidget.Pivot.Center;
        label.text = pendingValues["label"].ToString();
        label.transform.localScale = Vector3.one;
        label.transform.localPosition = new Vector3(_max / 2 + 50, -30, -1);
        label.width = 400;
        label.SetDimensions(_max, 40);
        // This second font assignment replaces the first, so assetFont is the font in effect.
        label.bitmapFont = MyUISettingsC.assetFont;
        label.color = new Color32(255, 255, 255, 255);
        // Applies a depth given to setDepth before the widgets existed.
        setDepth(_depth);
    }

    public void setText(string value)
    {
        if (label != null)
        {
            label.text = value;
        }
        else
        {
            pendingValues["label"] = value;
        }
    }

    public void setLocation(float x, float y)
    {
        gameObject.transform.localPosition = new Vector3(x, y, 0);
    }

    public void setDepth(int d)
    {
        // Stacks the parts at consecutive depths: background, fill, tip, label, then the clip
        // panel; the null checks let this run before createChildren.
        _depth = d;
        if (bg != null)
        {
            bg.depth = _depth;
        }
        if (fg != null)
        {
            fg.depth = _depth + 1;
        }
        if (tipBg != null)
        {
            tipBg.depth = _depth + 2;
        }
        if (label != null)
        {
            label.depth = _depth + 3;
        }
        if (maskPanel != null)
        {
            maskPanel.depth = _depth + 4;
        }
    }

    public void setValue(int value)
    {
        // Maps a percentage to pixels, multiplying first so integer division keeps precision: 50
        // gives 595 * 50 / 100 = 297. Values above 100 would overrun the background;
        // LoadingScreenC.setPrgress clamps them before calling here.
        _value = _max * value / 100;
        // fg and tipBg are created together, so checking fg also covers tipBg.
        if (fg)
        {
            int v = Math.Max(5, _value);
            fg.SetDimensions(v, 10);
            tipBg.transform.localPosition = new Vector3(v + 5, 0, 0);
        }
    }

    public void dispose()
    {
        StopAllCoroutines();
        // Clearing the shared atlas makes the next bar wait for its own download before building.
        MyUISettingsC.atlasAutoUpdate = null;
    }
}
