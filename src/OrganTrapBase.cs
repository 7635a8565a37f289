/// <summary>
/// 机关障碍基类
/// </summary>
public abstract class OrganTrapBase : ObstacleBase
{
}
