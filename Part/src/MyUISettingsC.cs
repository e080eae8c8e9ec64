using UnityEngine;

/// <summary>
/// The UI assets shared by every screen, filled as their bundles load.
/// </summary>
public class MyUISettingsC
{
    public static UIAtlas atlas;
    public static UIAtlas atlas2;
    public static UIAtlas atlas3;
    public static UIAtlas atlas4;
    public static UIAtlas number;
    public static UIAtlas atlasAutoUpdate;

    public static UIFont font;
    public static UIFont assetFont;
}
