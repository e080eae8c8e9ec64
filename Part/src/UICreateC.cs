/*
 * Builds NGUI objects under a parent. createGameObject makes the positioned child, and each other
 * helper adds one component to such a child and sets its atlas, sprite, text, size or picture.
 * Each result sits on the parent's layer with scale one, at local (x, y). z is zero except in
 * createSimpleBgC, which takes it as an argument.
 */
using UnityEngine;

/// <summary>
/// NGUI helpers: each makes a child of parent on its layer at local (x, y), scale one.
/// </summary>
public class UICreateC
{
    public static GameObject createGameObject(GameObject parent, float x, float y, float z)
    {
        GameObject go = new GameObject();
        go.layer = parent.layer;
        go.transform.parent = parent.transform;
        go.transform.localPosition = new Vector3(x, y, z);
        go.transform.localScale = Vector3.one;
        return go;
    }

    public static T create<T>(GameObject parent, float x, float y) where T : Component, new()
    {
        GameObject go = createGameObject(parent, x, y, 0);
        return go.AddComponent<T>();
    }

    public static UISprite createUISprite(GameObject parent, string spriteName, float x, float y, string name, UIAtlas atlas)
    {
        UISprite sprite = create<UISprite>(parent, x, y);
        sprite.atlas = atlas;
        sprite.spriteName = spriteName;
        // A null name falls back to the sprite name, so createUISprite(p, "icon", 0, 0, null, a)
        // names the object "icon".
        sprite.name = name == null ? spriteName : name;
        return sprite;
    }

    public static UILabel createLabel(GameObject parent, string text, float x, float y, int width, int height)
    {
        UILabel label = create<UILabel>(parent, x, y);
        label.text = text;
        label.SetDimensions(width, height);
        return label;
    }

    public static SimpleBgC createSimpleBgC(GameObject parent, string url, float x, float y, int width, int height, float z)
    {
        GameObject go = createGameObject(parent, x, y, z);
        SimpleBgC bg = go.AddComponent<SimpleBgC>();
        bg.setSize(width, height);
        // Setting Url starts the download at once, and SimpleBgC's Update applies the picture when
        // it is done. A null or empty url starts no download.
        bg.Url = url;
        return bg;
    }
}
