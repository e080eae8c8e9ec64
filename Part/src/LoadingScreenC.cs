/*
 * Runs a single full-screen loading overlay that getInstance creates under the scene's "Anchor"
 * object, with rotating tip text, one of two background images, a dark backdrop, a screen-sized
 * collider and a LoadProgressBarC. show chooses backgrounds by type, moves mainUI out of view,
 * resets alpha and depth, and arms timers: after MINDELAY_TIME hiding is allowed, and for types
 * other than BEGIN_LOAD and CODE_UPDATE hide fires by itself after MAXDELAY_TIME. A hide requested
 * earlier is remembered and carried out by canHideFunc; the actual hide fades txtContain out, then
 * deactivates the object. changeScene reparents the overlay to the next scene's anchor and
 * destroys objects of the scene being left. Values set before Start runs (type, bar text, value,
 * visibility) sit in fields that Start applies when it builds the widgets.
 */
using UnityEngine;
using System;

public class LoadingScreenC : MonoBehaviour
{
    /// <summary>
    /// Screen types: they choose the background image in Start and show, the timing in show, and
    /// the branch taken in changeScene.
    /// </summary>
    public const int BEGIN_LOAD = 0;
    public const int ENTER_LOAD = 1;
    public const int CODE_UPDATE = 2;
    public const int LOGIN = 3;

    /// <summary>
    /// Delays in seconds passed to Invoke: the automatic hide timeout and the minimum time shown
    /// before a hide takes effect.
    /// </summary>
    private const float MAXDELAY_TIME = 13f;//最大延迟时间
    private const float MINDELAY_TIME = 1f;//最小延迟时间

    private string[] msgArr = new string[]{	"每天的副本购买次数有限，不容错过",
                                                "提升VIP等级可增加副本购买次数",
                                                "强化装备可获得大量属性",
                                                "骑宠进化可获得大量属性和超炫外形",
                                                "游戏比较卡的时候可在“设置”处对显示进行屏蔽",
                                                "完成每天的任务可获得大量经验",
                                                "提升VIP等级可领取丰厚奖励和永久享受各种特权",
                                                "切换PK模式可攻击相应的玩家"};

    private int msgIndex = 0;
    private static LoadingScreenC instance;
    private UILabel tipsLabel;
    private BoxCollider panelCollider;
    /// <summary>
    /// Static and shared; show uses it to ignore repeat calls while the overlay is up.
    /// </summary>
    public static bool isShow = false;
    private UIPanel txtContain;
    private UIPanel effectContain;
    private UISprite transparentBg;
    private LoadProgressBarC loadBar;
    private string barStr = "";
    /// <summary>
    /// 0 for BEGIN_LOAD and 50 for other types, as set by show; the panels and the bar take depths
    /// relative to it.
    /// </summary>
    private int uiPanelDepth = 0;
    private GameObject go;
    public int barValue = 0;

    private bool isBarVisible = false;

    private int _type = 0;
    public static Color bgColor = new Color(0, 0, 0, 1);
 

    /// <summary>
    /// canHide turns true MINDELAY_TIME after show; isHideRequested records a hide that arrived
    /// before that, so canHideFunc can perform it.
    /// </summary>
    private bool canHide = false;
    private bool isHideRequested = false;

    private SimpleBgC bgs;
    private SimpleBgC bgs2;

    private UITexture bgLoading;
    private bool hasBg;

    public static bool isChangeScene = false;

    private int bgWidth = 1136;
    private int bgHeight = 640;

    /// <summary>
    /// Destroyed by changeScene when leaving the LOGIN screen.
    /// </summary>
    private static GameObject login_bgPanel;
    private static GameObject login_cam;
    private static GameObject login_model;
    private static GameObject login_Root;

    private GameObject mainUI;
    private Vector3 pos;

    /// <summary>
    /// Unity calls Start after AddComponent returns, so a show or setPrgress made in the same frame
    /// as getInstance has already stored _type, barStr, barValue and isBarVisible, and they are
    /// applied here.
    /// </summary>
    void Start()
    {
        txtContain = NGUITools.AddChild<UIPanel>(gameObject);
        txtContain.name = "mcContain";
        txtContain.transform.localPosition = new Vector3(0, 0, 0);
        txtContain.transform.localScale = Vector3.one;
        txtContain.depth = uiPanelDepth;
        txtContain.renderQueue = UIPanel.RenderQueue.StartAt;
        // Draw calls of this panel start at render queue 1000 * 3 + 500 = 3500.
        txtContain.startingRenderQueue = 1000 * 3 + 500;
        txtContain.transform.localPosition = new Vector3(0, 0, 0);

        tipsLabel = UICreateC.createLabel(txtContain.gameObject, "", 0, -Screen.height / 2, 100, 30);
        tipsLabel.pivot = UIWidget.Pivot.Center;
        tipsLabel.alignment = NGUIText.Alignment.Center;
        tipsLabel.effectStyle = UILabel.Effect.None;
        tipsLabel.color = Color.green;
        tipsLabel.depth = 2;

        tipsLabel.fontSize = 25;
        tipsLabel.bitmapFont = MyUISettingsC.assetFont;

        bgs2 = UICreateC.createSimpleBgC(txtContain.gameObject, "", 0, 0, Screen.width, Screen.height, 0f);
        bgs2.loadOverFun = loadBgComplete;
        bgs2.depth = 0;
        bgs2.transform.localPosition = Vector3.zero;

        // Only ENTER_LOAD gives bgs2 an image; bgs uses loading1 for BEGIN_LOAD and CODE_UPDATE
        // and loading2 for everything else.
        if (_type == ENTER_LOAD)
        {
            bgs2.Url = "loading/loading3.jpg";
        }

        bgs2.gameObject.SetActive(false);

        bgs = UICreateC.createSimpleBgC(txtContain.gameObject, "", 0, 0, Screen.width, Screen.height, 0f);
        bgs.loadOverFun = loadBgComplete;
        bgs.depth = 0;
        bgs.transform.localPosition = Vector3.zero;
        if (_type == BEGIN_LOAD)
        {
            bgs.Url = "loading/loading1.jpg";

        }
        else if (_type == CODE_UPDATE)
        {
            bgs.Url = "loading/loading1.jpg";
        }
        else
        {
            bgs.Url = "loading/loading2.jpg";
        }
        if (_type != ENTER_LOAD)
        {
            bgs.gameObject.SetActive(true);
        }


        // For ENTER_LOAD this picks which of the two backgrounds is visible; other types keep the
        // choice made above.
        randomBgPic();

        effectContain = NGUITools.AddChild<UIPanel>(gameObject);
        effectContain.name = "effectContain";
        effectContain.transform.localPosition = new Vector3(0, 0, 0);
        effectContain.transform.localScale = Vector3.one;
        effectContain.depth = uiPanelDepth + 1;

        // The dark backdrop needs the shared atlas, so it is left out when that atlas has not been
        // loaded.
        if (MyUISettingsC.atlas != null)
        {
            transparentBg = UICreateC.createUISprite(txtContain.gameObject, "black_bg", 480, -320, null, null);
            transparentBg.name = "transparentBg";
            transparentBg.atlas = MyUISettingsC.atlas;
            transparentBg.type = UISprite.Type.Sliced;
            transparentBg.spriteName = "black_bg";
            transparentBg.pivot = UIWidget.Pivot.TopLeft;
            transparentBg.color = bgColor;
            transparentBg.depth = 0;
            transparentBg.SetDimensions(Screen.width + 10, Screen.height + 10);
            // With a top-left pivot this overhangs the screen by 5 pixels on each side: at
            // 1136x640 the sprite is 1146x650 placed at (-573, 325).
            transparentBg.transform.localPosition = new Vector3(-(5 + (Screen.width / 2)), (5 + (Screen.height / 2)), 0);
        }
        

        MapConfigC.updateScreen();
        // The bar sits 70 pixels above the bottom edge: V_height 640 gives y = -250, and the tip
        // text 25 pixels higher, at -225.
        float loadBar_y = -MapConfigC.V_height / 2 + 70;
        // x = -302 is about half of the bar's 605-pixel background (595 + 10), so the left-pivoted
        // bar is roughly centred.
        loadBar = UICreateC.create<LoadProgressBarC>(txtContain.gameObject, -302, loadBar_y);
        loadBar.name = "loadBar";
        loadBar.setDepth(uiPanelDepth + 3);
        loadBar.setText(barStr);
        loadBar.setValue(barValue);
        loadBar.gameObject.SetActive(isBarVisible);

        // Sized to the whole screen so touches anywhere land on the overlay rather than on UI
        // behind it.
        panelCollider = NGUITools.AddWidgetCollider(this.gameObject);
        panelCollider.center = new Vector3(0, 0, 0);
        panelCollider.size = new Vector3(Screen.width, Screen.height, 0);

        bgs.setSize(MapConfigC.bgWidth, MapConfigC.bgHeight);
        bgs2.setSize(MapConfigC.bgWidth, MapConfigC.bgHeight);

        tipsLabel.transform.localPosition = new Vector3(0, loadBar_y + 25, -80);

        onFrame();
    }

    private void onFrame()
    {
        // The integer Range excludes its maximum, so the index runs from 0 to msgArr.Length - 1,
        // and the same tip may repeat.
        msgIndex = UnityEngine.Random.Range(0, msgArr.Length);
        if (tipsLabel != null)
        {
            tipsLabel.text = msgArr[msgIndex];
        }

    }

    private void randomBgPic()
    {
        if (bgs2 == null || bgs == null)
        {
            return;
        }
        if (_type != ENTER_LOAD)
        {
            return;
        }
        // Range(0, 10) yields 0 to 9: values 6 to 9 (4 of 10) show bgs, and 0 to 5 (6 of 10) show
        // bgs2.
        int ret = UnityEngine.Random.Range(0, 10);
        if (ret > 5)
        {
            bgs2.gameObject.SetActive(false);
            bgs.gameObject.SetActive(true);
        }
        else
        {
            bgs2.gameObject.SetActive(true);
            bgs.gameObject.SetActive(false);

        }
    }

    private void loadBgComplete(string path)
    {
    }

    /// <summary>
    /// Needs a GameObject named "Anchor" in the scene; the new overlay takes its layer and is
    /// parented under it.
    /// </summary>
    public static LoadingScreenC getInstance()
    {
        if (instance == null)
        {
            GameObject root = new GameObject();

            instance = root.AddComponent<LoadingScreenC>();
            root.name = "LoadingScreenC";
            root.transform.localScale = new Vector3(1, 1, 1);
            instance.go = root;
            instance.go.transform.localScale = Vector3.one;
            GameObject anchor = GameObject.Find("Anchor");
            instance.go.layer = anchor.layer;
            instance.go.transform.parent = anchor.transform;
            root.transform.localPosition = new Vector3(0, 0, -200);
        }
        return instance;
    }

    /// <summary>
    /// Stores the text and value as well as forwarding them, so a bar built later by Start shows
    /// them; values over 100 are clamped, but negative values are passed on to the bar unchanged.
    /// </summary>
    public void setPrgress(string str, int value)
    {
        isBarVisible = true;
        barStr = str;

        if (value > 100)
        {
            value = 100;
        }
        barValue = value;
        if (loadBar)
        {
            loadBar.gameObject.SetActive(true);
            loadBar.setText(str);
            loadBar.setValue(value);
        }
    }

    public void show(int type = ENTER_LOAD,int pro= 100)
    {
        // While shown, only BEGIN_LOAD restarts the overlay; every other call returns here.
        if (isShow && type != BEGIN_LOAD)
        {
            return;
        }

        // Cancelling first keeps one repeating timer; the tip then changes every 3 seconds.
        CancelInvoke("onFrame");
        InvokeRepeating("onFrame", 3, 3);
        onFrame();

        if (type == ENTER_LOAD)
        {
            randomBgPic(); 
        }
        else if (type == BEGIN_LOAD || type == CODE_UPDATE)
        {
            if (bgs2 != null)
            {
                bgs2.gameObject.SetActive(false);
            }
            if (bgs != null)
            {
                bgs.gameObject.SetActive(true);
            }
        }
        else
        {
            if (bgs2 != null)
            {
                bgs2.gameObject.SetActive(false);
            }
            if (bgs != null)
            {
                bgs.gameObject.SetActive(false);
            }
        }

        SetIsHideMainUI(true);

        gameObject.SetActive(true);
        isShow = true;
        // Resets alpha so a fade left over from an earlier hide does not leave the overlay
        // transparent.
        currentAlpha = 1;
        _type = type;
        if (type == BEGIN_LOAD)
        {
            uiPanelDepth = 0;

            setPrgress("正在检查更新.....", pro);

        }
        else
        {
            uiPanelDepth = 50;

            setPrgress("加载中.....", pro);
        }

        // Goes through the static instance, so the overlay must have been created by getInstance.
        instance.go.transform.localScale = Vector3.one;
        // txtContain is null until Start runs; Start then applies uiPanelDepth itself.
        if (txtContain != null)
        {
            txtContain.alpha = currentAlpha;
            txtContain.depth = uiPanelDepth;
            effectContain.depth = uiPanelDepth + 1;
            if (loadBar != null)
            {
                loadBar.setDepth(uiPanelDepth + 3);
            }
        }

        // Clears the hide gate and cancels earlier timers, so a pending timeout or fade cannot cut
        // into this showing.
        canHide = false;
        isHideRequested = false;
        CancelInvoke("canHideFunc");
        CancelInvoke("hide");
        CancelInvoke("downAlpha");

        // BEGIN_LOAD and CODE_UPDATE get no timeout and stay up until hide is called; other types
        // hide after 13 seconds.
        if (type != BEGIN_LOAD && type != CODE_UPDATE)
        {
            Invoke("hide", MAXDELAY_TIME);
        }
        Invoke("canHideFunc", MINDELAY_TIME);
    }

    /// <summary>
    /// oldType picks the branch: leaving CODE_UPDATE shows BEGIN_LOAD, leaving BEGIN_LOAD hides,
    /// and leaving LOGIN shows ENTER_LOAD at 0 progress; each branch first moves the overlay under
    /// that scene's anchor.
    /// </summary>
    public void changeScene( int oldType, int newType)
    {
        GameObject anchor;
        if (oldType == CODE_UPDATE)
        {
            anchor = GameObject.Find("AutoUpdate/Camera/Anchor");
            if (anchor != null)
            {
                if (instance != null)
                {
                    instance.go.layer = anchor.layer;
                    instance.go.transform.parent = anchor.transform;
                    instance.go.transform.localScale = Vector3.one;
                    instance.go.transform.localPosition = new Vector3(0, 0, -200);
                }
 
            }
            // BEGIN_LOAD passes the isShow guard in show, so this restarts the overlay even if it
            // is already up.
            getInstance().show(BEGIN_LOAD);
            
            
            GameObject gm2 = GameObject.Find("codeUpdate");
            GameObject gm3 = GameObject.Find("CodeUpdate");
            
            if (gm2 != null)
            {
                GameObject.Destroy(gm2);
            }
            if (gm3 != null)
            {
                GameObject.Destroy(gm3);
            }
        }

        if (oldType == BEGIN_LOAD)
        {
            anchor = GameObject.Find("UI Root (2D)/Camera/Anchor");
            if (anchor != null)
            {
                if (instance != null)
                {
                    instance.go.layer = anchor.layer;
                    instance.go.transform.parent = anchor.transform;
                    instance.go.transform.localScale = Vector3.one;
                    instance.go.transform.localPosition = new Vector3(0, 0, -200);
                }
            }
            // This hide may be deferred if the overlay has not been up for MINDELAY_TIME;
            // canHideFunc finishes it then.
            getInstance().hide();
            
            GameObject gm2 = GameObject.Find("autoUpdate");
            GameObject gm3 = GameObject.Find("AutoUpdate");
            
            if (gm2 != null)
            {
                GameObject.Destroy(gm2);
            }
            if (gm3 != null)
            {
                GameObject.Destroy(gm3);
            }


        }

        if (oldType == LOGIN)
        {
            anchor = GameObject.Find("UI Root (2D)/Camera/Anchor");
            if (anchor != null)
            {
                if (instance != null)
                {
                    instance.go.layer = anchor.layer;
                    instance.go.transform.parent = anchor.transform;
                    instance.go.transform.localScale = Vector3.one;
                    instance.go.transform.localPosition = new Vector3(0, 0, -200);
                }
            }
            // Progress 0 starts the bar empty for the next load.
            getInstance().show(ENTER_LOAD, 0);
            if (login_bgPanel != null)
            {
                GameObject.Destroy(login_bgPanel);
            }
            if (login_cam != null)
            {
                GameObject.Destroy(login_cam);
            }
            if (login_model != null)
            {
                GameObject.Destroy(login_model);
            }
            if (login_Root != null)
            {
                GameObject.Destroy(login_Root);
            }
        }
    }

    /// <summary>
    /// Runs MINDELAY_TIME after show; a hide requested in the meantime is carried out here.
    /// </summary>
    private void canHideFunc()
    {
        CancelInvoke("canHideFunc");
        canHide = true;
        if (isHideRequested)
        {
            hide();
        }
    }

    public void hide()
    {
        // mainUI comes back at once, even when the overlay itself stays up because the hide is
        // deferred or it is not shown.
        SetIsHideMainUI(false);

        isHideRequested = true;
        isBarVisible = false;//不显示进度条
        if (!canHide || !isShow)
        {

            return;
        }
        isShow = false;
        // Cancels the automatic timeout, since the hide is now under way.
        CancelInvoke("hide");

        CancelInvoke("downAlpha");
        InvokeRepeating("downAlpha", 0.1f, 0.1f);
    }

    private float currentAlpha = 1.0f;

    /// <summary>
    /// Each 0.1 s tick lowers alpha by 0.2, so from 1 it reaches zero after about five ticks,
    /// roughly half a second, and then deactivates the object.
    /// </summary>
    private void downAlpha()
    {
        currentAlpha -= 0.2f;
        if (currentAlpha <= 0)
        {
            gameObject.SetActive(false);
            currentAlpha = 0;
            CancelInvoke("downAlpha");
        }

        txtContain.alpha = currentAlpha;
    }

    /// <summary>
    /// Finds mainUI on first use and remembers its position so it can be restored; moving it to x =
    /// 1500 takes it out of view, and a missing mainUI is looked up again on the next call.
    /// </summary>
    private void SetIsHideMainUI(bool isHide)
    {
        if (mainUI == null)
        {
            mainUI = GameObject.Find("mainUI");
            if (mainUI != null)
            {
                pos = mainUI.transform.localPosition;
            }
        }

        if (mainUI != null)
        {
            if (isHide)
            {
                mainUI.transform.localPosition = new Vector3(1500, 0, 0);
            }
            else
            {
                mainUI.transform.localPosition = pos;
            }
        }
    }

    /// <summary>
    /// Cancels the overlay's timers, disposes the bar (which also clears the shared bar atlas),
    /// unloads and destroys the backgrounds, and clears instance so the next getInstance builds a
    /// new overlay.
    /// </summary>
    public void dispose()
    {
        hide();
        isShow = false;
        CancelInvoke("hide");
        CancelInvoke("downAlpha");
        CancelInvoke("onFrame");

        if (loadBar != null)
        {
            loadBar.dispose();
            loadBar = null;
        }

        if (transparentBg != null)
        {
            Destroy(transparentBg);
            transparentBg = null;
        }

        if (loadBar != null)
        {
            Destroy(loadBar);
            loadBar = null;
        }

        if (bgs != null)
        {
            bgs.Unload();
            Destroy(bgs);
            bgs = null;
        }
        if (bgs2 != null)
        {
            bgs2.Unload();
            Destroy(bgs2);
            bgs2 = null;
        }
        if (bgLoading != null)
        {
            Destroy(bgLoading);
            bgLoading = null;
        }

        instance = null;
        Destroy(gameObject);
    }
}
