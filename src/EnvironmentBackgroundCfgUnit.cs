/*
 * Plain configuration record for a background: name, resource path, fog flag and fog colour, each
 * readable and writable through a property.
 */
using UnityEngine;

public class EnvironmentBackgroundCfgUnit
{
    protected string name;
    protected string resPath;
    protected bool useFog;
    /// <summary>
    /// Unlike the other fields, this one is public, so it can be set directly as well as through
    /// pfogColor.
    /// </summary>
    public Color fogColor;

    public EnvironmentBackgroundCfgUnit()
    {
    }

    public string pName
    {
        get { return name; }
        set { name = value; }
    }
    public string pResPath
    {
        get { return resPath; }
        set { resPath = value; }
    }
    public bool pUseFog
    {
        get { return useFog; }
        set { useFog = value; }
    }
    public Color pfogColor
    {
        get { return fogColor; }
        set { fogColor = value; }
    }
}
