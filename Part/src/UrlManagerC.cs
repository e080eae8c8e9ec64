using UnityEngine;
using System.IO;

/// <summary>
/// Where resources are read from: the updated copies on disk, the files shipped with the game, or
/// the resource server.
/// </summary>
public class UrlManagerC
{
    /// <summary>
    /// UI resources come from the resource server at serverUrl; a setting, with no address here.
    /// </summary>
    public static bool serverRes = false;
    public static string serverUrl = "";

    public static string ResourcesRootPath()
    {
        return Application.persistentDataPath + "/dorronoResources";
    }

    public static string GetInlayFilePath(string path)
    {
        return "file://" + Application.streamingAssetsPath + "/" + path;
    }

    public static string GetServerFilePath(string path)
    {
        return serverUrl + path;
    }

    public static string getTypeByPlatForm(string name)
    {
        switch (Application.platform)
        {
            case RuntimePlatform.Android:
                return name + ".android.unity3d";
            case RuntimePlatform.IPhonePlayer:
                return name + ".ios.unity3d";
            default:
                return name + ".unity3d";
        }
    }

    /// <summary>
    /// The updated copy on disk when there is one, else the one shipped with the game.
    /// </summary>
    public static string ModelPath(string name, string folder)
    {
        return LocalFilePath(folder + "/" + getTypeByPlatForm(name));
    }

    /// <summary>
    /// URL of a resource file: the updated copy on disk when there is one, else the shipped one.
    /// </summary>
    public static string LocalFilePath(string path)
    {
        string updated = ResourcesRootPath() + "/" + path;
        if (File.Exists(updated))
        {
            return "file://" + updated;
        }
        return GetInlayFilePath("dorronoResources/" + path);
    }

    public static string ModuleAtlasPath(string name, string module, string folder)
    {
        return GetServerFilePath("/" + folder + "/" + module + getTypeByPlatForm(name));
    }
}
