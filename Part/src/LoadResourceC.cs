/*
 * Loads a fixed set of UI asset bundles one at a time into static MyUISettingsC fields. Each
 * loadAtlas run handles the head of lst, removes it and starts a run for the next, so list order
 * is load order and the list drains to empty. Entries whose field is already filled are skipped
 * without a download.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class LoadResourceC : MonoBehaviour
{
    private List<string> lst = new List<string>();

    private static Dictionary<string, int> at;

    /// <summary>
    /// Sets the load order; iconantlas4 comes last, which Start relies on.
    /// </summary>
    public LoadResourceC()
    {
        lst.Add("iconantlas3");
        lst.Add("font");
        lst.Add("number");
        lst.Add("iconantlas1");
        lst.Add("iconantlas2");
        lst.Add("iconantlas4");
    }

    void Start()
    {
        // iconantlas4 is loaded last, so a filled atlas4 is taken to mean the set is already
        // loaded, and nothing starts.
        if (MyUISettingsC.atlas4 == null)
        {
            StartCoroutine(loadAtlas(lst[0]));
        }
    }

    #region
    private IEnumerator loadAtlas(string name)
    {
        // A field that is already filled needs no download, so the entry is dropped and the chain
        // moves on.
        if (getObject(name) != null)
        {
            lst.RemoveAt(0);
            if (lst.Count > 0)
            {
                StartCoroutine(loadAtlas(lst[0]));
            }
            yield break;
        }
        string url = UrlManagerC.ModelPath(name, "uiatlas");
        if (UrlManagerC.serverRes)
        {
            // With serverRes the server path is used, with any ? characters removed.
            url = UrlManagerC.ModuleAtlasPath(name, "", "uiatlas").Replace("?", "");
        }
        
        WWW download = new WWW(url);
        download.threadPriority = ThreadPriority.High;
        yield return download;
        // A failed download is skipped, so the rest of the list still loads.
        if (download.error == null)
        {
            // Each name fills one field; the font bundle's asset is named MyDanicFont, and the
            // others share their bundle's name.
            if (name == "font")
            {
                MyUISettingsC.font = download.assetBundle.Load("MyDanicFont", typeof(UIFont)) as UIFont;
            }

            if (name == "number")
            {
                MyUISettingsC.number = download.assetBundle.Load("number", typeof(UIAtlas)) as UIAtlas;
            }
            if (name == "iconantlas1")
            {
                MyUISettingsC.atlas = download.assetBundle.Load("iconantlas1", typeof(UIAtlas)) as UIAtlas;
            }
            if (name == "iconantlas2")
            {
                MyUISettingsC.atlas2 = download.assetBundle.Load("iconantlas2", typeof(UIAtlas)) as UIAtlas;
            }
            if (name == "iconantlas3")
            {
                MyUISettingsC.atlas3 = download.assetBundle.Load("iconantlas3", typeof(UIAtlas)) as UIAtlas;
            }
            if (name == "iconantlas4")
            {
                MyUISettingsC.atlas4 = download.assetBundle.Load("iconantlas4", typeof(UIAtlas)) as UIAtlas;
            }
            download.assetBundle.Unload(false);
        }

        lst.RemoveAt(0);
        if (lst.Count > 0)
        {
            StartCoroutine(loadAtlas(lst[0]));
        }
    }

    /// <summary>
    /// Maps a list name to its field; any other name yields null, which loadAtlas treats as not
    /// loaded yet.
    /// </summary>
    Object getObject(string name)
    {
        switch (name)
        {
            case "font":
                return MyUISettingsC.font;
            case "number":
                return MyUISettingsC.number;
            case "iconantlas1":
                return MyUISettingsC.atlas;
            case "iconantlas2":
                return MyUISettingsC.atlas2;
            case "iconantlas3":
                return MyUISettingsC.atlas3;
            case "iconantlas4":
                return MyUISettingsC.atlas4;
        }
        return null;
    }
    #endregion
}
