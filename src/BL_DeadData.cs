/// <summary>
/// A data record holding nothing but its public integer id.
/// </summary>
public class BL_DeadData
{
    public int id;
}
