/*
 * Fits the NGUI root to the current screen and publishes the resulting virtual screen and
 * background sizes as static fields. updateScreen takes the first UI root found by name and sets
 * constrained scaling for a 1280x720 design. It then derives V_width, V_height and a 16:9
 * background size from the scale ratio. Callers read these statics after calling it; if no root or
 * UIRoot component is found, the earlier values stay.
 */
using UnityEngine;

public class MapConfigC
{
    /// <summary>
    /// Searched in this order, and the first object found is used.
    /// </summary>
    private static string[] uiRootNames = new string[] { "UI Root (2D)", "CodeUpdate", "AutoUpdate" };

    public static int DEFAULT_WIDTH = 1280;
    public static int DEFAULT_HEIGHT = 720;

    public static int DEFAULT_H_WIDTH = 640;
    public static int DEFAULT_H_HEIGHT = 360;

    public static int V_width = 1280;
    public static int V_height = 720;

    public static int bgWidth = 1280;
    public static int bgHeight = 720;

    /// <summary>
    /// Physical pixels per virtual unit, taken from whichever axis is held fixed.
    /// </summary>
    private static float scaleRatio;

    public static void updateScreen()
    {
        GameObject uiRoot = null;
        for (int i = 0; i < uiRootNames.Length; i++)
        {
            uiRoot = GameObject.Find(uiRootNames[i]);
            if (uiRoot != null)
            {
                break;
            }
        }

        if (uiRoot == null)
        {
            return;
        }

        UIRoot ur = uiRoot.GetComponent<UIRoot>();
        if (ur == null)
        {
            return;
        }

        float defaultRatio = DEFAULT_WIDTH * 1.0f / DEFAULT_HEIGHT;
        float screenRatio = Screen.width * 1.0f / Screen.height;

        // At 16:9 or wider the virtual height is fixed at 720; narrower screens fix the width at
        // 1280 and derive the height.
        if (screenRatio >= defaultRatio)
        {
            ur.scalingStyle = UIRoot.Scaling.Constrained;
            ur.manualHeight = DEFAULT_HEIGHT;//the whole screen show
            ur.minimumHeight = DEFAULT_HEIGHT;
            ur.maximumHeight = DEFAULT_HEIGHT;
            scaleRatio = Screen.height * 1.0f / DEFAULT_HEIGHT;
        }
        else
        {
            ur.scalingStyle = UIRoot.Scaling.Constrained;
            scaleRatio = Screen.width * 1.0f / DEFAULT_WIDTH;
            // E.g. 1024x768: ratio 0.8, height 960, virtual size 1280x960.
            int height = (int)(Screen.height / scaleRatio);
            ur.manualHeight = height;
            ur.minimumHeight = height;
            ur.maximumHeight = height;
        }

        // For example, 2560x1080 gives ratio 1.5 and a virtual size of 1706x720, since the casts
        // truncate.
        V_width = (int)(Screen.width / scaleRatio);
        V_height = (int)(Screen.height / scaleRatio);

        float virtualRatio = V_width * 1.0f / V_height;


        float bgRatio = 1.7778f;

        // Keeps the background at 16:9, fitting height on wide screens and width otherwise;
        // 1280x960 gives 1280x720.
        if (virtualRatio > bgRatio)
        {
            bgWidth = (int)(V_height * bgRatio);
            bgHeight = V_height;
        }
        else
        {
            bgWidth = V_width;
            // Adding 0.5 rounds the height to the nearest pixel, whereas the width branch
            // truncates.
            bgHeight = (int)(V_width / bgRatio + 0.5f);

        }
    }
}
