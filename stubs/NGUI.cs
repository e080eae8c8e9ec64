// Stand-in for NGUI (global namespace): not NGUI, only the members that the scripts, the example
// and the tests call. Widgets draw nothing; they keep the values set on them so that a test or the
// example can read what the screen would show.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public enum Pivot
    {
        TopLeft,
        Left,
        Center,
    }

    public Pivot pivot;
    public int depth;
    public int width;
    public int height;
    public Color color = new Color(1, 1, 1, 1);

    public void SetDimensions(int w, int h)
    {
        width = w;
        height = h;
    }
}

public class UISprite : UIWidget
{
    public enum Type
    {
        Simple,
        Sliced,
    }

    public UIAtlas atlas;
    public string spriteName;
    public Type type;
}

public class UISlicedSprite : UISprite
{
}

public class NGUIText
{
    public enum Alignment
    {
        Left,
        Center,
    }
}

public class UILabel : UIWidget
{
    public enum Effect
    {
        None,
        Shadow,
    }

    public string text = "";
    public int fontSize;
    public UIFont bitmapFont;
    public NGUIText.Alignment alignment;
    public Effect effectStyle;
}

public class UITexture : UIWidget
{
    public Texture2D mainTexture;
}

public class UIDrawCall
{
    public enum Clipping
    {
        None,
        SoftClip,
    }
}

public class UIPanel : MonoBehaviour
{
    public enum RenderQueue
    {
        Automatic,
        StartAt,
    }

    public int depth;
    public float alpha = 1;
    public RenderQueue renderQueue;
    public int startingRenderQueue;
    public UIDrawCall.Clipping clipping;
    public Vector4 clipRange;
    public Vector2 clipSoftness;
    public Vector2 clipOffset;
}

public class UIRoot : MonoBehaviour
{
    public enum Scaling
    {
        Flexible,
        Constrained,
    }

    public Scaling scalingStyle;
    public int manualHeight;
    public int minimumHeight;
    public int maximumHeight;
}

public class UIAtlas : MonoBehaviour
{
}

public class UIFont : MonoBehaviour
{
}

public static class NGUITools
{
    /// <summary>
    /// A new child of parent, on its layer, holding a new T.
    /// </summary>
    public static T AddChild<T>(GameObject parent) where T : Component, new()
    {
        GameObject child = new GameObject(typeof(T).Name);
        child.layer = parent.layer;
        child.transform.parent = parent.transform;
        return child.AddComponent<T>();
    }

    public static T AddWidget<T>(GameObject parent) where T : UIWidget, new()
    {
        return AddChild<T>(parent);
    }

    public static BoxCollider AddWidgetCollider(GameObject go)
    {
        return go.AddComponent<BoxCollider>();
    }
}
