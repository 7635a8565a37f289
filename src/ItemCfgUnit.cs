/// <summary>
/// Plain configuration record for an item: id, type, name and resource path, each a protected field
/// behind a public get/set property that applies no checks.
/// </summary>
public class ItemCfgUnit
{
    protected int id;
    protected string type;
    protected string name;
    protected string resPath;

    public ItemCfgUnit()
    {
    }

    public int pId
    {
        get { return id; }
        set { id = value; }
    }
    public string pType
    {
        get { return type; }
        set { type = value; }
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
}
