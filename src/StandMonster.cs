/// <summary>
/// 站立怪物逻辑（一阶段）
/// </summary>
public class StandMonster : MonsterBase
{
}
