/// <summary>
/// The item kind a prop keeps in mItemType: None or BattleSpace.
/// </summary>
public enum EItemType
{
    None,
    BattleSpace,
}
