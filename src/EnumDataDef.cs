/// <summary>
/// Holds the nested UI type enum EUI_TYPE, whose only value is None.
/// </summary>
public class EnumDataDef
{
    public enum EUI_TYPE
    {
        None,
    }
}
