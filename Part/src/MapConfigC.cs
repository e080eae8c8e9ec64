using UnityEngine;

public class MapConfigC
{
    private static string[] uiroot = new string[] { "UI Root (2D)", "CodeUpdate", "AutoUpdate" };

    public static int DEFAULT_WIDTH = 1280;
    public static int DEFAULT_HEIGHT = 720;

    public static int DEFAULT_H_WIDTH = 640;
    public static int DEFAULT_H_HEIGHT = 360;

    public static int V_width = 1280;
    public static int V_height = 720;

    public static int bgWidth = 1280;
    public static int bgHeight = 720;

    private static float scaleRatio;

    public static void updateScreen()
    {
        GameObject uiRoot = null;
        for (int i = 0; i < uiroot.Length; i++)
        {
            uiRoot = GameObject.Find(uiroot[i]);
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

        float width1 = DEFAULT_WIDTH * 1.0f / DEFAULT_HEIGHT;
        float width2 = Screen.width * 1.0f / Screen.height;

        // At 16:9 or wider the virtual height is fixed at 720; narrower screens fix the width at
        // 1280 and derive the height.
        if (width2 >= width1)
        {
            ur.scalingStyle = UIRoot.Scaling.Constrained;
            ur.manualHeight = 720;//the whole screen show
            ur.minimumHeight = 720;
            ur.maximumHeight = 720;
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

        V_width = (int)((float)(Screen.width) / scaleRatio);
        V_height = (int)((float)(Screen.height) / scaleRatio);

        float da_width1 = V_width * 1.0f / 1.0f / V_height;


        float td = 1.7778f;

        // Keeps the background at 16:9, fitting height on wide screens and width otherwise;
        // 1280x960 gives 1280x720.
        if (da_width1 > td)
        {
            bgWidth = (int)(V_height * td);
            bgHeight = V_height;
        }
        else
        {
            bgWidth = V_width;
            bgHeight = (int)(V_width / td + 0.5f);

        }
    }
}
