/// <summary>
/// A data record that carries only a public integer id.
/// </summary>
public class BL_StandData
{
    public int id;
}
