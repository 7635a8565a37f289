/// <summary>
/// A data record whose one public field is the integer id.
/// </summary>
public class BL_TauntData
{
    public int id;
}
