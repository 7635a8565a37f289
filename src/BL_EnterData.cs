/// <summary>
/// A data record with a single public integer field, id.
/// </summary>
public class BL_EnterData
{
    public int id;
}
