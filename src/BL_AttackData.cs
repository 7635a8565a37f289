/// <summary>
/// A data record whose only field is the public integer id.
/// </summary>
public class BL_AttackData
{
    public int id;
}
