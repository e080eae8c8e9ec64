using UnityEngine;
using System;

/// <summary>
/// One background picture on a UITexture. The download starts when Url is set and is taken up in
/// Update, so a picture set while the object is inactive still arrives once it is shown.
/// </summary>
public class SimpleBgC : MonoBehaviour
{
    public Action<string> loadOverFun;

    private string _url = "";
    private WWW download;
    private UITexture _texture;

    private UITexture texture
    {
        get
        {
            if (_texture == null)
            {
                _texture = gameObject.AddComponent<UITexture>();
            }
            return _texture;
        }
    }

    public int depth
    {
        get { return texture.depth; }
        set { texture.depth = value; }
    }

    public string Url
    {
        get { return _url; }
        set
        {
            _url = value;
            if (string.IsNullOrEmpty(value))
            {
                return;
            }
            download = new WWW(UrlManagerC.LocalFilePath(value));
        }
    }

    public void setSize(int w, int h)
    {
        texture.SetDimensions(w, h);
    }

    void Update()
    {
        if (download == null || !download.isDone)
        {
            return;
        }
        if (download.error == null)
        {
            texture.mainTexture = download.texture;
            if (loadOverFun != null)
            {
                loadOverFun(_url);
            }
        }
        download = null;
    }

    public void Unload()
    {
        download = null;
        texture.mainTexture = null;
    }
}
