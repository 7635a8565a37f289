using System.IO;
using UnityEngine;

/// <summary>
/// Loads assets through Resources by their path; each call gives null when the asset is missing.
/// </summary>
public static class ObjectLoader
{
    public static ResTextAsset LoadTextAsset(string path)
    {
        TextAsset text = Resources.Load<TextAsset>(ResPath(path));
        return text == null ? null : new ResTextAsset(text);
    }

    /// <summary>
    /// With logError, a missing prefab is also reported through Logger.Error.
    /// </summary>
    public static ResGameObject LoadGameObject(string path, bool logError)
    {
        GameObject prefab = Resources.Load<GameObject>(ResPath(path));
        if (prefab == null)
        {
            if (logError)
            {
                Logger.Error("Prefab Load Failed!!!! path=" + path);
            }
            return null;
        }
        return new ResGameObject(prefab);
    }

    public static Sprite GetSpriteBySpriteHolder(string path)
    {
        return Resources.Load<Sprite>(ResPath(path));
    }

    // Resources paths carry no extension.
    static string ResPath(string path)
    {
        return Path.ChangeExtension(path, null);
    }
}
